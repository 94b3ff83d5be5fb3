/*
 * Error reasons for level regulation, with Undefined as the zero default.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum RegulationErrorState
    {
        Undefined,
        TooMuchNoise,
        CannotReachLevel,
        NotIncreasing,
        ProbeLimitOverload
    }
}
