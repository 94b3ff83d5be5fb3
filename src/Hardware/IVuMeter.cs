namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// VU-Meter functionality.
    /// </summary>
    public interface IVuMeter
    {
    }
}
