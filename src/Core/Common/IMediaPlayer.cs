namespace Common.Interfaces.Core.Common
{
    /// <summary>
    /// Media playback facility.
    /// </summary>
    public interface IMediaPlayer
    {
    }
}
