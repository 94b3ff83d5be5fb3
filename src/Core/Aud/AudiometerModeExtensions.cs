namespace Common.Interfaces.Core.Aud
{
    /*! \brief audiometer operating modes extension functions
     */
    public static class AudiometerModeExtensions
    {
        /// <summary>
        /// False if mode is set to some internal mode and should be replaced with this one.
        /// </summary>
        public static bool IsNormal(this AudiometerMode mode)
        {
            return mode == AudiometerMode.Normal;
        }

        /// <summary>
        /// True if mode is normal or for streaming preambles internally
        /// </summary>
        public static bool IsLikeNormal(this AudiometerMode mode)
        {
            // Both streaming modes behave like Normal here.
            return mode == AudiometerMode.Normal || mode.IsStreaming();
        }

        /// <summary>
        /// True if mode is for streaming preambles
        /// </summary>
        public static bool IsStreaming(this AudiometerMode mode)
        {
            return mode == AudiometerMode.ExternalStreaming || mode == AudiometerMode.SharedStreaming;
        }

        /// <summary>
        /// True if mode is direct wave playback mode.
        /// </summary>
        public static bool IsPlayback(this AudiometerMode mode)
        {
            return mode == AudiometerMode.Playback;
        }


        /// <summary>
        /// True if mode is calibration mode
        /// </summary>
        public static bool IsCalibration(this AudiometerMode mode)
        {
            return mode == AudiometerMode.Calibration || mode == AudiometerMode.DirectCalibration;
        }

        /// <summary>
        /// True if mode is direct calibration
        /// </summary>
        public static bool IsDirectCalibration(this AudiometerMode mode)
        {
            return mode == AudiometerMode.DirectCalibration;
        }

        /// <summary>
        /// If true, level command is only a recommended target and OTO App or SUT decide final level to play (as standardized or captured by microphone)
        /// </summary>
        public static bool IsExternalTargetLevel(this AudiometerMode mode)
        {
            // Only Playback treats the level as a recommended target; the final level is chosen
            // externally.
            return mode == AudiometerMode.Playback;
        }
    }
}
