namespace Common.Interfaces.Enums
{
    public static class AudioFrequencyExtensions
    {
        /// <summary>
        /// The enum's numeric value is taken as Hz, so EightThousand itself is not high-frequency.
        /// </summary>
        public static bool IsHighFrequency(this AudioFrequencies f) => f > AudioFrequencies.EightThousand;
    }
}
