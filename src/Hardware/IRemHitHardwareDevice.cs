namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// A REM/HIT hardware device.
    /// </summary>
    public interface IRemHitHardwareDevice
    {
    }
}
