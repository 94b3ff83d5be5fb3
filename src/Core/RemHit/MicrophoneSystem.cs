/*
 * Selects between the RemProbe and Box microphone systems.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum MicrophoneSystem
    {
        RemProbe,
        Box
    }
}
