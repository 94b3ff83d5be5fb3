namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Input pins of the hardware; RefLeft to TubeRight are the REM pins.
    /// </summary>
    public enum InputPinType
    {
        Undefined,
        Usb1,
        Mic1,
        Usb2,
        Mic2,
        Reference,
        Coupler,
        RefLeft,
        RefRight,
        TubeLeft,
        TubeRight,
    }
}
