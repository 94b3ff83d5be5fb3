/*
 * Checks the small extension and lookup helpers on audiometry, screen, playlist, RemHit and
 * hardware enums. Each fact calls helpers on single enum values or constants and asserts their
 * results, so the facts share no state and can run in any order. The short facts take one typical
 * case per helper. The longer ones that follow cover the other members, the boundaries, the
 * fallbacks for Undefined, and values cast from the integer 9.
 */
using System;
using Common.Interfaces.Core.Aud;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Core.Hit;
using Common.Interfaces.Core.RemHit;
using Common.Interfaces.Enums;
using Common.Interfaces.Playlists;
using Xunit;

namespace Common.Interfaces.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// One representative assertion per helper; the edge cases of the same helpers follow in
        /// the next two facts.
        /// </summary>
        [Fact]
        public void AudiometryHelpers()
        {
            // The standard table must end at 8000, just below the 9000 that starts
            // HighFrequencies.
            Assert.Equal(8000, AudConstants.Frequencies[AudConstants.Frequencies.Length - 1]);
            Assert.True(AudConstants.IsPrimaryFrequency(1000));
            Assert.True(AudioFrequencies.NineThousand.IsHighFrequency());
            Assert.True(AudiometerMode.SharedStreaming.IsLikeNormal());
            Assert.True(AutoAudiometryTestMethod.Ascending.IsLikeAscending());
            Assert.True(PulseType.Pulse.IsPulsed());
            Assert.True(SpeechEqType.Linear.IsEnabled());
            Assert.True(InterpolationMethod.Cubic.CanInterpolate());
            Assert.True(ReflexStatus.Found.IsFound());
            Assert.True(SrtCalculationMethod.NormCurve.IsMultiPoint());
            Assert.Equal(WordListType.Freiburger, "Freiburger".Parse());
            // 72 maps to Raised; the boundary cases around 70 are traced in the settings fact.
            Assert.Equal(VocalEffortType.Raised, 72.ToVocalEffortType());
            Assert.Equal((2000d, 0.3), TinnitusType.Hissing.Filter());
            Assert.Equal(1.7, SimulationMode.Mild.MhaDivisor());
            Assert.Equal("PRE-RELEASE", ReleaseChannel.PreRelease.ToName());
            Assert.True((ScreenSide.Left | ScreenSide.Right).Includes(ScreenSide.Right));
            Assert.True(HiType.BTE.HaveTube());
            Assert.True(PlaylistType.SpeechMaterial.ShouldUseWithAudiometry());
        }

        [Fact]
        public void FrequencyTablesAndModes()
        {
            Assert.Contains(125, AudConstants.Frequencies);
            Assert.Equal(new[] { 9000, 10000, 11200, 12500 }, AudConstants.MidFrequencies);
            Assert.Equal(9000, AudConstants.HighFrequencies[0]);
            Assert.Equal(20000, AudConstants.AllFrequencies[AudConstants.AllFrequencies.Length - 1]);
            // The length check sums only Frequencies and HighFrequencies, so MidFrequencies (9000
            // to 12500) is not counted on top.
            Assert.Equal(AudConstants.AllFrequencies.Length, AudConstants.Frequencies.Length + AudConstants.HighFrequencies.Length);
            // 1500 and 750 must be rejected as primary while 1000 and 8000 are accepted.
            Assert.False(AudConstants.IsPrimaryFrequency(1500));
            Assert.False(AudConstants.IsPrimaryFrequency(750));
            Assert.True(AudConstants.IsPrimaryFrequency(8000));
            // EightThousand is not high while NineThousand is, which matches the 9000 start of
            // HighFrequencies.
            Assert.False(AudioFrequencies.EightThousand.IsHighFrequency());
            // The IsLike helpers accept a group of related modes, while the plain Is helpers
            // accept only the member itself. Normal passes both, SharedStreaming passes
            // IsLikeNormal, and Playback passes neither.
            Assert.True(AudiometerMode.Normal.IsNormal() && AudiometerMode.Normal.IsLikeNormal());
            Assert.False(AudiometerMode.Playback.IsLikeNormal());
            Assert.True(AudiometerMode.ExternalStreaming.IsStreaming());
            Assert.True(AudiometerMode.DirectCalibration.IsCalibration() && AudiometerMode.DirectCalibration.IsDirectCalibration());
            Assert.False(AudiometerMode.Calibration.IsDirectCalibration());
            // Playback also counts as an external-target-level mode, whereas SharedStreaming does
            // not, even though it is like Normal.
            Assert.True(AudiometerMode.Playback.IsPlayback() && AudiometerMode.Playback.IsExternalTargetLevel());
            Assert.False(AudiometerMode.SharedStreaming.IsExternalTargetLevel());
            // Undefined counts as like Ascending but not as Ascending, so an unset method behaves
            // as ascending only through IsLikeAscending.
            Assert.True(AutoAudiometryTestMethod.Undefined.IsLikeAscending());
            Assert.False(AutoAudiometryTestMethod.Bracketing.IsLikeAscending() || AutoAudiometryTestMethod.Undefined.IsAscending());
            Assert.True(AutoAudiometryTestMethod.Bracketing.IsBracketing());
            Assert.True(PulseType.Undefined.IsContinuous());
            Assert.False(PulseType.Pulse.IsContinuous());
        }

        [Fact]
        public void AudiometrySettingsRules()
        {
            Assert.False(SpeechEqType.Disabled.IsEnabled());
            Assert.False(SpeechEqType.None.IsEnabled());
            Assert.True(SpeechEqType.Custom.IsCustom());
            Assert.False(InterpolationMethod.None.CanInterpolate());
            Assert.False(InterpolationMethod.Default.CanInterpolate());
            Assert.True(ReflexStatus.Undefined.IsNotFound());
            Assert.False(SrtCalculationMethod.BestScored.IsMultiPoint());
            Assert.True(SrtCalculationMethod.Aproximate.IsMultiPoint());
            // Parse is case-sensitive: lowercase "freiburger" and a null string both give
            // Undefined instead of throwing.
            Assert.Equal(WordListType.Undefined, "freiburger".Parse());
            Assert.Equal(WordListType.Undefined, ((string)null).Parse());
            // Worked boundaries: 70 is still Normal and 70.5 is already Raised. 82, the top of
            // Loud's (75, 82) range, is Loud and 83 is Shout. 91 comes back as Normal rather than
            // Shout.
            Assert.Equal(VocalEffortType.Normal, 70.ToVocalEffortType());
            Assert.Equal(VocalEffortType.Raised, 70.5.ToVocalEffortType());
            Assert.Equal(VocalEffortType.Loud, 82.ToVocalEffortType());
            Assert.Equal(VocalEffortType.Shout, 83.ToVocalEffortType());
            Assert.Equal(VocalEffortType.Normal, 91.ToVocalEffortType());
            Assert.Equal((75, 82), VocalEffortType.Loud.ToLevelRange());
            Assert.Equal((40, 70), VocalEffortType.Automatic.ToLevelRange());
            Assert.Equal((1000d, 0.25), TinnitusType.Undefined.Filter());
            Assert.Equal(1.3, SimulationMode.Undefined.MhaDivisor());
            Assert.Equal(1.1, SimulationMode.Aggressive.HlsDivisor());
            // Casting 9 to SimulationMode makes both divisor helpers throw
            // ArgumentOutOfRangeException, whereas Undefined still yields 1.3.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((SimulationMode)9).MhaDivisor());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((SimulationMode)9).HlsDivisor());
            Assert.Equal("BETA", ReleaseChannel.Beta.ToName());
        }

        [Fact]
        public void ScreenSidesTubesAndPlaylists()
        {
            Assert.False(ScreenSide.Unspecified.IsAssigned());
            Assert.False(ScreenSide.All.IsSide());
            Assert.True(ScreenSide.Primary.IsSide());
            Assert.False(ScreenSide.Left.Includes(ScreenSide.Right));
            // Includes is false for two disjoint sides and also for Unspecified against itself, so
            // an empty value is never included.
            Assert.False(ScreenSide.Unspecified.Includes(ScreenSide.Unspecified));
            // Integer conversion works in both directions: 4 maps to Center, and Primary converts
            // to 16.
            Assert.Equal(ScreenSide.Center, 4.ToScreenSide());
            Assert.Equal(16, ScreenSide.Primary.ToInt());
            Assert.True(HiType.OPEN.HaveTube());
            Assert.False(HiType.CIC.HaveTube());
            // Can and Should differ. Undefined may be used with audiometry but should not be,
            // SpeechMaterial should be, and RemSignal may not be.
            Assert.False(PlaylistType.RemSignal.CanUseWithAudiometry());
            Assert.True(PlaylistType.Undefined.CanUseWithAudiometry());
            Assert.False(PlaylistType.Undefined.ShouldUseWithAudiometry());
            Assert.False(PlaylistType.SpeechMaterial.CanUseWithRem());
            Assert.True(PlaylistType.RemSignal.CanUseWithRem());
            // Of the three playlist types checked, only Undefined is usable with MhaHls.
            Assert.False(PlaylistType.RemSignal.CanUseWithMhaHls() || PlaylistType.SpeechMaterial.CanUseWithMhaHls());
            Assert.True(PlaylistType.Undefined.CanUseWithMhaHls());
        }

        [Fact]
        public void RemHitHelpers()
        {
            Assert.True(RemHitMics.LeftBoth.HasLeft() && RemHitMics.LeftBoth.HasProbe() && RemHitMics.LeftBoth.HasReference());
            Assert.True(RemHitMics.Coupler.HasBoxCoupler());
            Assert.Equal(Earside.Right, RemHitMics.RightProbe.ToEarside());
            Assert.True(LevelRegulatorMode.Regulate.IsActive());
            Assert.True(RegulationState.LevelReached.Stable());
            Assert.Equal("ANSI S3.22", HitStandard.ANSI.ToStandardString());
            Assert.Equal(6.2, BatteryPillType.Pill_312.Impedance());
            Assert.Equal("Battery675", BatteryPillType.Pill_675.NoahName());
            Assert.True(EqPoint.FilterType.HighPassButterworth.IsHighOrder());
        }

        [Fact]
        public void MicrophoneSetsRegulatorsAndFilters()
        {
            // LeftBoth has no box part, and a probe-only or reference-only set lacks the other ear
            // part.
            Assert.False(RemHitMics.LeftBoth.HasBox());
            Assert.False(RemHitMics.LeftProbe.HasReference());
            Assert.False(RemHitMics.LeftRef.HasProbe());
            Assert.True(RemHitMics.Reference.HasBoxReference());
            Assert.False(RemHitMics.Reference.HasBoxCoupler());
            Assert.False(RemHitMics.LeftProbe.HasBoxCoupler());
            // A left set gives Left and All gives Both, while the box Coupler has no ear side.
            Assert.Equal(Earside.Left, RemHitMics.LeftRef.ToEarside());
            Assert.Equal(Earside.Both, RemHitMics.All.ToEarside());
            Assert.Equal(Earside.Undefined, RemHitMics.Coupler.ToEarside());
            Assert.True(RemHitMics.LeftProbe.HasSide(Earside.Left));
            Assert.False(RemHitMics.LeftProbe.HasSide(Earside.Right));
            Assert.True(RemHitMics.All.HasSide(1));
            Assert.False(RemHitMics.All.HasSide(Earside.Undefined));
            // HasSideOrDefault differs from HasSide for a set without a side. Coupler fails
            // HasSide for Right but passes HasSideOrDefault for Right and for 0. RightRef fails
            // for 0, and -1 is rejected even for Coupler.
            Assert.False(RemHitMics.Coupler.HasSide(Earside.Right));
            Assert.True(RemHitMics.Coupler.HasSideOrDefault(Earside.Right));
            Assert.True(RemHitMics.Coupler.HasSideOrDefault(0));
            Assert.False(RemHitMics.RightRef.HasSideOrDefault(0));
            Assert.False(RemHitMics.Coupler.HasSideOrDefault(-1));
            Assert.False(LevelRegulatorMode.Undefined.IsActive() || LevelRegulatorMode.Inactive.IsActive());
            Assert.True(LevelRegulatorMode.Measure.IsPassive() && LevelRegulatorMode.Idle.IsPassive());
            Assert.False(LevelRegulatorMode.Regulate.IsPassive());
            Assert.True(RegulationState.Regulating.InProcess() && RegulationState.Error.IsError() && RegulationState.Warning.IsWarning());
            Assert.True(RegulationProcessState.FoundNoiseFloor.IsStabilizing());
            Assert.Equal("IEC 60118-7", HitStandard.IEC.ToStandardString());
            // Casting 9 to HitStandard gives null instead of an exception, unlike the
            // SimulationMode divisors.
            Assert.Null(((HitStandard)9).ToStandardString());
            // The Undefined battery has impedance 0 and NoahName "Undefined". Pill_10 maps to
            // "Battery230", so the name does not follow the member's number.
            Assert.Equal(0, BatteryPillType.Undefined.Impedance());
            Assert.Equal(8.2, BatteryPillType.Pill_5.Impedance());
            Assert.Equal("Battery230", BatteryPillType.Pill_10.NoahName());
            Assert.Equal("Undefined", BatteryPillType.Undefined.NoahName());
            // The Butterworth low-pass and high-pass filters count as high order, while AllPass
            // does not.
            Assert.False(EqPoint.FilterType.AllPass.IsHighOrder());
            Assert.True(EqPoint.FilterType.LowPassButterworth.IsHighOrder());
        }
    }
}
