using System;

namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Output pins of the hardware: the output kind in the low bits, Left and Right as high bits,
    /// laid out as OutputType's.
    /// </summary>
    [Flags]
    public enum OutputPinType
    {
        AC1 = 0x00000001,
        AC2 = 0x00000002,
        BC = 0x00000004,
        FF = 0x00000008,
        FFAmp = 0x00000010,

        Left = 0x20000000,
        Right = 0x40000000,
        Both = Left | Right,
    }
}
