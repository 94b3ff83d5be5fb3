namespace Common.Interfaces.Playlists
{
    /// <summary>
    /// Manager of the playlists.
    /// </summary>
    public interface IPlaylistManager
    {
    }
}
