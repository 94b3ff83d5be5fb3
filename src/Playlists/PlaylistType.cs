namespace Common.Interfaces.Playlists
{
    /// <summary>
    /// The use of a playlist.
    /// </summary>
    public enum PlaylistType
    {
        Undefined,
        SpeechMaterial,
        RemSignal,
    }
}
