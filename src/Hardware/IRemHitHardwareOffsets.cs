namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Hardware offsets of a REM/HIT device.
    /// </summary>
    public interface IRemHitHardwareOffsets
    {
    }
}
