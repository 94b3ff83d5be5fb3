/*
 * Two flag enums: RemHitMicsFlags defines the side, probe, reference and box bits, and RemHitMics
 * names their combinations.
 */
using System;

namespace Common.Interfaces.Core.RemHit
{
    [Flags]
    public enum RemHitMics
    {
        Undefined = 0,
        /// <summary>
        /// Each value is a sum of RemHitMicsFlags bits. For example, LeftProbe 5 = Left 1 + Probe
        /// 4, Coupler 20 = Box 16 + Probe 4, and All 31 sets all five bits.
        /// </summary>
        LeftProbe = 5,
        LeftRef = 9,
        RightProbe = 6,
        RightRef = 10,
        LeftBoth = 13,
        RightBoth = 14,
        Coupler = 20,
        Reference = 24,
        All = 31
    }

    [Flags]
    public enum RemHitMicsFlags
    {
        Left = 1,
        Right = 2,
        Side = Left | Right,
        Probe = 4,
        Reference = 8,
        Box = 16
    }
}
