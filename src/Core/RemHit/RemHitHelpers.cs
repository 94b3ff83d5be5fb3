/*
 * Small helpers for the REM and HIT modules: flag tests and ear-side mapping on RemHitMics,
 * predicates on regulation states, two time-stamped structs holding reference and probe channel
 * values, names of the HIT standards, and battery pill properties. Each mic flag is tested bitwise
 * through one internal helper. Each side check goes through ToEarside, which builds an Earside
 * from the Left and Right bits.
 */
using System;
using System.Linq;
using Common.Interfaces.Enums;
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Core.RemHit
{
    public static class RemHitMicExtensions
    {
        /// <summary>
        /// True only when every bit of flag is set in mics, so a multi-bit flag needs all of its
        /// bits; a zero flag always returns true.
        /// </summary>
        internal static bool _HasFlag(this RemHitMics mics, RemHitMicsFlags flag) => ((int)mics & (int)flag) == (int)flag;

        public static bool HasLeft(this RemHitMics mics) => _HasFlag(mics, RemHitMicsFlags.Left);

        public static bool HasRight(this RemHitMics mics) => _HasFlag(mics, RemHitMicsFlags.Right);

        public static bool HasReference(this RemHitMics mics) => _HasFlag(mics, RemHitMicsFlags.Reference);

        public static bool HasProbe(this RemHitMics mics) => _HasFlag(mics, RemHitMicsFlags.Probe);

        public static bool HasBox(this RemHitMics mics) => _HasFlag(mics, RemHitMicsFlags.Box);

        /// <summary>
        /// HasBoxCoupler and HasBoxReference need the Box bit together with Probe or Reference
        /// respectively.
        /// </summary>
        public static bool HasBoxCoupler(this RemHitMics mics) => HasBox(mics) && _HasFlag(mics, RemHitMicsFlags.Probe);

        public static bool HasBoxReference(this RemHitMics mics) => HasBox(mics) && _HasFlag(mics, RemHitMicsFlags.Reference);

        /// <summary>
        /// Masks the Left and Right bits and subtracts one before passing the number to
        /// EarsideExtensions.ToEarside, so with neither bit set the argument is -1.
        /// </summary>
        public static Earside ToEarside(this RemHitMics mics) =>
            EarsideExtensions.ToEarside(((int)mics & (int)(RemHitMicsFlags.Left | RemHitMicsFlags.Right)) - 1);

        /// <summary>
        /// Undefined is rejected before the mask is checked, so it never matches; the int overload
        /// likewise rejects negative sides.
        /// </summary>
        public static bool HasSide(this RemHitMics mics, Earside earside) =>
            earside != Earside.Undefined && ToEarside(mics).Includes(earside);
        public static bool HasSide(this RemHitMics mics, int side) =>
            side >= 0 && ToEarside(mics).Includes(side);

        /// <summary>
        /// Unlike HasSide, when ToEarside yields Undefined, any defined side is accepted, and in
        /// the int overload any non-negative side.
        /// </summary>
        public static bool HasSideOrDefault(this RemHitMics mics, Earside earside) =>
            earside != Earside.Undefined && (ToEarside(mics) == Earside.Undefined || ToEarside(mics).Includes(earside));
        public static bool HasSideOrDefault(this RemHitMics mics, int side) =>
            side >= 0 && (ToEarside(mics) == Earside.Undefined || ToEarside(mics).Includes(side));

        static bool IsIn(this RemHitMics mic, params RemHitMics[] mics) => mics.Contains(mic);
    }

    public static class RegulatorStateExstensions
    {
        /// <summary>
        /// Each predicate tests one exact state, so Stable is false for both Warning and Error.
        /// </summary>
        public static bool Stable(this RegulationState state) => state == RegulationState.LevelReached;

        public static bool InProcess(this RegulationState state) => state == RegulationState.Regulating;

        public static bool IsError(this RegulationState state) => state == RegulationState.Error;

        public static bool IsWarning(this RegulationState state) => state == RegulationState.Warning;

        public static bool IsStabilizing(this RegulationProcessState state) => state == RegulationProcessState.FindingNoiseFloor ||
                                                                               state == RegulationProcessState.FoundNoiseFloor ||
                                                                               state == RegulationProcessState.Stabilizing;
    }

    /// <summary>
    /// Pairs reference and probe RMS values at one integer time. No unit is fixed here, unlike
    /// SampleStreamPoint, whose Time is in milliseconds.
    /// </summary>
    public struct StreamRmsPoint
    {
        public StreamRmsPoint(int time, double refRms, double probeRms)
        {
            Time = time;
            ReferenceRms = refRms;
            ProbeRms = probeRms;
        }

        public int Time { get; set; }
        public double ReferenceRms { get; set; }
        public double ProbeRms { get; set; }
    }

    /// <summary>
    /// Holds one raw sample from each channel at a millisecond time stamp.
    /// </summary>
    public struct SampleStreamPoint
    {
        /// <summary> in milliseconds </summary>
        public double Time { get; set; }
        public double ReferenceSample { get; set; }
        public double ProbeSample { get; set; }
        public SampleStreamPoint(double timeMs, double refSample, double probeSample)
        {
            Time = timeMs;
            ReferenceSample = refSample;
            ProbeSample = probeSample;
        }
    }
}
namespace Common.Interfaces.Core.Hit
{
    public enum HitStandard { IEC, ANSI, BIS }

    public static class HitStandardExtensions
    {
        /// <summary>
        /// Returns the designation text for each supported standard; a value outside the enum gives
        /// null, so callers must handle null.
        /// </summary>
        public static string ToStandardString(this HitStandard standard)
        {
            switch (standard)
            {
                case HitStandard.ANSI:
                    return "ANSI S3.22";
                case HitStandard.IEC:
                    return "IEC 60118-7";
                case HitStandard.BIS:
                    return "IS  16127 : 2013, IS 10775 : 1984";
                default:
                    return null;
            }
        }
    }

    public enum BatteryPillType
    {
        Undefined = 0, Pill_5, Pill_10, Pill_312, Pill_13, Pill_675
    }

    public static class BatteryPillTypeExtensions
    {
        /// <summary>
        /// Pill_10, Pill_312 and Pill_13 share 6.2. Undefined or any unlisted value gives 0, so a
        /// zero result means no impedance is known.
        /// </summary>
        public static double Impedance(this BatteryPillType pill)
        {
            switch (pill)
            {
                case BatteryPillType.Pill_5:
                    return 8.2;
                case BatteryPillType.Pill_10:
                case BatteryPillType.Pill_312:
                case BatteryPillType.Pill_13:
                    return 6.2;
                case BatteryPillType.Pill_675:
                    return 3.3;
                default:
                    return 0;
            }
        }

        /// <summary> Returns string to be used in Noah </summary>
        public static string NoahName(this BatteryPillType pill)
        {
            // The returned names do not follow the member names: Pill_5 gives "User1" and Pill_10
            // gives "Battery230". Undefined and unknown values give "Undefined".
            switch (pill)
            {
                case BatteryPillType.Pill_5:
                    return "User1";
                case BatteryPillType.Pill_10:
                    return "Battery230";
                case BatteryPillType.Pill_312:
                    return "Battery312";
                case BatteryPillType.Pill_13:
                    return "Battery13";
                case BatteryPillType.Pill_675:
                    return "Battery675";
                default:
                    return "Undefined";
            }
        }
    }
}
