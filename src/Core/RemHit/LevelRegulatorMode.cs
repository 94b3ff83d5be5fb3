/*
 * Operating modes a level regulator can be set to, with Undefined as the zero default.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum LevelRegulatorMode
    {
        Undefined,
        Inactive,
        Regulate,
        Measure,
        Passive,
        Idle
    }
}
