using Common.Interfaces.Enums;

namespace Common.Interfaces.Playlists
{
    /// <summary>
    /// Extension methods for the <see cref="PlaylistType"/> enum. Indicates the possible playlist uses in different scenarios.
    /// </summary>
    public static class PlaylistTypeExtensions
    {
        /// <summary>
        /// Indicates if a playlist of a given type can be used as audiometry playlist.
        /// </summary>
        /// <param name="t">The playlist type.</param>
        /// <returns>Specifying if a playlist can be used as audiometry playlist</returns>
        public static bool CanUseWithAudiometry(this PlaylistType t)
        {
            // Every type except RemSignal passes, so a newly added enum value is allowed in
            // audiometry by default.
            return t != PlaylistType.RemSignal;
        }

        /// <summary>
        /// Indicates if a playlist <b>should</b> be used as audiometry playlist.
        /// Meaning that a user explicitly configured a playlist that should be used in audiometry.
        /// </summary>
        /// <param name="t">The playlist type.</param>
        /// <returns>Specifying if a playlist <b>should</b> be used as audiometry playlist</returns>
        public static bool ShouldUseWithAudiometry(this PlaylistType t)
        {
            // Only SpeechMaterial returns true; CanUseWithAudiometry is the wider test that also
            // accepts other types.
            return t == PlaylistType.SpeechMaterial;
        }

        /// <summary>
        /// Indicates if a playlist of a given type can be used as REM playlist.
        /// </summary>
        /// <param name="t">The playlist type.</param>
        /// <returns>Specifying if a playlist can be used as REM playlist</returns>
        public static bool CanUseWithRem(this PlaylistType t)
        {
            // Every type except SpeechMaterial passes, so a newly added enum value is allowed for
            // REM by default.
            return t != PlaylistType.SpeechMaterial;
        }

        /// <summary>
        /// Indicates if a playlist of a given type can be used with modern MHA HLS.
        /// </summary>
        /// <param name="t">The playlist type.</param>
        /// <returns>Specifying if a playlist can be used with MHA HLS</returns>
        public static bool CanUseWithMhaHls(this PlaylistType t)
        {
            // Excludes both RemSignal and SpeechMaterial, making this the narrowest of the three
            // "can use" checks.
            return t != PlaylistType.RemSignal && t != PlaylistType.SpeechMaterial;
        }
    }
}
