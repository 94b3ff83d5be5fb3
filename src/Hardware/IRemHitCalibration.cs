namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Calibration shared by REM and HIT.
    /// </summary>
    public interface IRemHitCalibration
    {
    }
}
