/*
 * Lists the audiometer operating modes, each pinned to an explicit integer value.
 */
namespace Common.Interfaces.Core.Aud
{
    /*! \brief audiometer operating modes
     */
    public enum AudiometerMode
    {
        Normal = 0,
        Calibration = 1,
        DirectCalibration = 2,
        Playback = 3,
        ExternalStreaming = 4,
        SharedStreaming = 5,
    }
}
