namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Information on the streaming device.
    /// </summary>
    public interface IStreamingDeviceInfo
    {
    }
}
