/*
 * Coarse regulation status, with Undefined as the zero default.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum RegulationState
    {
        Undefined,
        Start,
        Stop,
        Regulating,
        LevelReached,
        Warning,
        Error
    }
}
