/*
 * Declares the event through which measurements deliver probe points for an ear side.
 */
namespace Common.Interfaces.Core.RemHit
{
    public delegate void NewMeasurementDataDelegate(Enums.Earside earside, Common.ProbePoint[] points);

    public interface IMeasurement
    {
        event NewMeasurementDataDelegate NewDataAvailable;
    }
}
