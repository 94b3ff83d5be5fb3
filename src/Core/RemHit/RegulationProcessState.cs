/*
 * Finer-grained regulation steps, from finding the noise floor through stabilizing and tolerance
 * checks to Reset.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum RegulationProcessState
    {
        Undefined,
        FindingNoiseFloor,
        FoundNoiseFloor,
        RegulationStarted,
        HoldLevelStarted,
        Stabilizing,
        WithinTolerance,
        TooLow,
        TooHigh,
        Reset
    }
}
