namespace Common.Interfaces.Core.Common
{
    /// <summary>
    /// A point of a probe or gain curve; IProbePoint adds the reference and probe pair.
    /// </summary>
    public interface IPrimitiveProbePoint
    {
    }
}
