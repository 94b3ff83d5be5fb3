namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Calibration of one transducer.
    /// </summary>
    public interface ITransducerCalibration
    {
    }
}
