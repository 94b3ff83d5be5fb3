/*
 * Bit flags for gain control: Fixed (0b11) is FixedLow | FixedHigh, Auto is AutoDecrease |
 * AutoIncrease, and bit 12 (4096) lies outside both masks so it can be combined with either.
 */
using System;

namespace Common.Interfaces.Core.RemHit
{
    [Flags]
    public enum GainControlMode
    {
        Undefined = 0,
        FixedLow = 0b01,
        FixedHigh = 0b10,
        Fixed = 0b11,

        AutoDecrease = 0b00010000,
        AutoIncrease = 0b00100000,
        Auto = AutoDecrease | AutoIncrease,

        AllowAutoIncreaseHighGain = 1 << 12
    };
}
