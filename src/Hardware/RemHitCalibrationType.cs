namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Kind of a REM/HIT calibration.
    /// </summary>
    public enum RemHitCalibrationType
    {
        Undefined,
    }
}
