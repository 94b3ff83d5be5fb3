namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Manager of the SPL meters.
    /// </summary>
    public interface ISplMeterManager
    {
    }
}
