namespace Common.Interfaces.Playlists
{
    /// <summary>
    /// A playlist of signals.
    /// </summary>
    public interface IPlaylist
    {
    }
}
