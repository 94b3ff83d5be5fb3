/*
 * Read-only text description of curve data.
 */
namespace Common.Interfaces.Data
{
    public interface ICurveDataDescription
    {
        string Description { get; }
    }
}
