using Common.Interfaces.Core.Aud;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extension methods for the <see cref="AudioMode"/> enum.
    /// </summary>
    public static class AudioModeExtensions
    {
        /// <summary>
        /// Indicates if audio mode is HL.
        /// </summary>
        /// <param name="audioMode">The audio mode.</param>
        /// <returns>True if it is HL</returns>
        public static bool IsHL(this AudioMode audioMode) => audioMode == AudioMode.HL;

        /// <summary>
        /// Indicates if audio mode is SPL.
        /// </summary>
        /// <param name="audioMode">The audio mode.</param>
        /// <returns>True if it is SPL</returns>
        public static bool IsSPL(this AudioMode audioMode) => audioMode == AudioMode.SPL;

        /// <summary>
        /// Indicates if audio mode is absolute, meaning no mode is selected
        /// </summary>
        /// <param name="audioMode">The audio mode.</param>
        /// <returns>True if no mode is selected</returns>
        public static bool IsAbsolute(this AudioMode audioMode) => audioMode == AudioMode.Default || audioMode == AudioMode.Absolute;

        /// <summary>
        /// Converts TestAudioMode to AudioMode
        /// </summary>
        /// <param name="testAudioMode">Test audio mode - General, HL, SPL or SPLforFF</param>
        /// <param name="transducerType">Type of transducer</param>
        /// <returns>AudioMode result</returns>
        public static AudioMode ToAudioMode(this TestAudioMode testAudioMode, TransducerType transducerType)
        {
            // Anything not explicitly SPL falls back to HL, including SPLforFF on a non-free-field
            // transducer.
            switch (testAudioMode)
            {
                case TestAudioMode.HL: return AudioMode.HL;
                case TestAudioMode.SPL: return AudioMode.SPL;
                case TestAudioMode.SPLforFF:
                    // SPLforFF yields SPL only for free-field transducers; otherwise control falls
                    // through to the HL return after the switch.
                    if (transducerType.IsFF()) return AudioMode.SPL;
                    break;
                default: return AudioMode.HL;
            }

            return AudioMode.HL;
        }

        /// <summary>
        /// Converts TestAudioMode to AudioMode
        /// </summary>
        /// <param name="testAudioMode">Test audio mode - General, HL, SPL or SPLforFF</param>
        /// <param name="outputType">Type of output</param>
        /// <returns>AudioMode result</returns>
        public static AudioMode ToAudioMode(this TestAudioMode testAudioMode, OutputType outputType)
        {
            // Translates the output type to a transducer type first, then applies the same rules.
            return testAudioMode.ToAudioMode(outputType.TransducerType());
        }
    }
}
