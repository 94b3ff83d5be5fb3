namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Power supply of the hardware.
    /// </summary>
    public enum PowerType
    {
        Undefined,
    }
}
