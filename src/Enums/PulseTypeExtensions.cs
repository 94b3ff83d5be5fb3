namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extensions to work with PulseType
    /// </summary>
    public static class PulseTypeExtensions
    {
        /// <summary>
        /// Returns true when type of pulsation is continuous.
        /// </summary>
        public static bool IsContinuous(this PulseType pulse)
        {
            // Every value other than Pulse, including undefined ones, counts as continuous.
            return pulse != PulseType.Pulse;
        }

        /// <summary>
        /// Returns true when type of pulsation is pulse.
        /// </summary>
        public static bool IsPulsed(this PulseType pulse)
        {
            return pulse == PulseType.Pulse;
        }

    }
}
