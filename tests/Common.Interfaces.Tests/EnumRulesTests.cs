/*
 * Fixes the expected behaviour of the extension methods over the shared enums. These cover ear
 * sides, output and input kinds, signal groups, the test-to-module mapping, module capabilities,
 * audiogram symbol keys, response status, access rights, fitting prescriptions, curve types,
 * transducers, thresholds and audio modes. Most areas have two tests, one with plain cases and one
 * with edge cases. The edge cases use Undefined values, raw integers cast to an enum, strict-match
 * flags and calls expected to throw. A change to any of these extensions must keep every expected
 * value here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Core.Rem;
using Common.Interfaces.Enums;
using Common.Interfaces.Targets;
using Xunit;

namespace Common.Interfaces.Tests
{
    public class EnumRulesTests
    {
        [Fact]
        public void EarsideRules()
        {
            // Both has index 2, and index 1 is included by Right, which round-trips through Index
            // and ToEarside. Intersect of Left and Right is expected to give Both, so it unites
            // the two sides, while Exclude takes a side away.
            Assert.Equal(2, Earside.Both.Index());
            Assert.Equal(Earside.Right, Earside.Right.Index().ToEarside());
            Assert.True(Earside.Both.Includes(Earside.Left));
            Assert.True(Earside.Right.Includes(1));
            Assert.Equal(Earside.Both, Earside.Left.Intersect(Earside.Right));
            Assert.Equal(Earside.Left, Earside.Both.Exclude(Earside.Right));
            // Masking sides are relative to the test ear: masking the right ear while testing the
            // left is Opposite, and FromMaskingEarside turns Opposite back into the physical
            // Right.
            Assert.Equal(Earside.Opposite, Earside.Left.ToMaskingEarside(Earside.Right));
            Assert.Equal(Earside.Right, Earside.Left.FromMaskingEarside(Earside.Opposite));
            Assert.Equal(Earside.Left, Earside.Right.Opposite());
            Assert.True(Earside.Left.IsSingleSide());
            Assert.True(Earside.Both.IsDualSide());
        }

        [Fact]
        public void EarsideIntersectAndExcludeOverTheSidesAndUndefined()
        {
            // Undefined acts as the empty set: it adds nothing under Intersect, Exclude of a value
            // by itself gives Undefined, and excluding Undefined changes nothing.
            Assert.Equal(Earside.Left, Earside.Undefined.Intersect(Earside.Left));
            Assert.Equal(Earside.Undefined, Earside.Undefined.Intersect(Earside.Undefined));
            Assert.Equal(Earside.Both, Earside.Both.Intersect(Earside.Right));
            Assert.Equal(Earside.Undefined, Earside.Left.Exclude(Earside.Left));
            Assert.Equal(Earside.Right, Earside.Right.Exclude(Earside.Undefined));
            Assert.Equal(Earside.Undefined, Earside.Both.Exclude(Earside.Both));
            // Change with false is expected to leave Left as it was, because Left does not hold
            // Right.
            Assert.Equal(Earside.Left, Earside.Left.Change(Earside.Right, false));
            Assert.True(Earside.Both.IsIntersected(Earside.Left));
            Assert.False(Earside.Left.IsIntersected(Earside.Right));
            // Undefined is expected not to intersect even Both.
            Assert.False(Earside.Undefined.IsIntersected(Earside.Both));
            // Opposite has no physical index and returns -1, and index 3 lies past Both, so it
            // maps back to Undefined.
            Assert.Equal(-1, Earside.Opposite.Index());
            Assert.Equal(Earside.Undefined, 3.ToEarside());
            Assert.False(Earside.Left.Includes(Earside.Right));
            // IncludesOrUndefined also accepts an Undefined argument, which plain Includes would
            // not.
            Assert.True(Earside.Left.IncludesOrUndefined(Earside.Undefined));
        }

        [Fact]
        public void EarsideMaskingSidesAndSingleSide()
        {
            // Equal sides give Same. Both and Undefined pass through ToMaskingEarside unchanged,
            // and a concrete masking side passed to FromMaskingEarside is returned as it is.
            Assert.Equal(Earside.Same, Earside.Right.ToMaskingEarside(Earside.Right));
            Assert.Equal(Earside.Both, Earside.Right.ToMaskingEarside(Earside.Both));
            Assert.Equal(Earside.Undefined, Earside.Right.ToMaskingEarside(Earside.Undefined));
            Assert.Equal(Earside.Right, Earside.Right.FromMaskingEarside(Earside.Same));
            Assert.Equal(Earside.Both, Earside.Both.FromMaskingEarside(Earside.Opposite));
            Assert.Equal(Earside.Left, Earside.Right.FromMaskingEarside(Earside.Left));
            // Same is relative, so it has no opposite and gives Undefined.
            Assert.Equal(Earside.Undefined, Earside.Same.Opposite());
            // SingleOrDefault returns a single side as is. For Both it falls back to the given
            // default, and for Undefined with no default it returns Left.
            Assert.Equal(Earside.Right, Earside.Both.SingleOrDefault(Earside.Right));
            Assert.Equal(Earside.Left, Earside.Undefined.SingleOrDefault());
            Assert.Equal(Earside.Right, Earside.Right.SingleOrDefault());
            // Same is treated like a dual side, but it is not a side. Comparing Left with
            // Undefined is expected to give Opposite rather than Same.
            Assert.True(Earside.Same.IsLikeDualSide());
            Assert.False(Earside.Same.IsSide());
            Assert.Equal(Earside.Same, Earside.Left.CompareEarsides(Earside.Left));
            Assert.Equal(Earside.Opposite, Earside.Left.CompareEarsides(Earside.Undefined));
        }

        [Fact]
        public void OutputTypeParts()
        {
            // An OutputType splits into the output kind, read by Output, and the Left and Right
            // bits, read by Side. SetEarside replaces the side bits, while AddEarside ORs them in,
            // so Left plus Right becomes Both.
            Assert.Equal(OutputType.AC1, OutputType.AC1Left.Output());
            Assert.Equal(OutputType.Left, OutputType.AC1Left.Side());
            Assert.Equal(Earside.Right, OutputType.BCRight.Earside());
            Assert.Equal(OutputType.AC2Right, OutputType.AC2Left.SetEarside(Earside.Right));
            Assert.Equal(OutputType.AC2 | OutputType.Both, OutputType.AC2Left.AddEarside(Earside.Right));
            // FFAmp is the powered free-field output: its transducer type is FF and its flags are
            // Powered, while BC outputs are Mono.
            Assert.True(OutputType.FFAmpLeft.IsPoweredFF());
            Assert.True(OutputType.AC2Right.IsAir());
            Assert.Equal(TransducerType.FF, OutputType.FFAmpRight.TransducerType());
            Assert.Equal(TransducerFlags.Mono, OutputType.BCLeft.TransducerFlags());
            Assert.Equal(1, OutputType.AC2Left.OutputIndex());
            // The expected localized texts equal the member names.
            Assert.Equal("AC1Left", OutputType.AC1Left.LocalizedString());
            Assert.Equal("BC", OutputType.BC.ShortLocalizedString());
        }

        [Fact]
        public void OutputTypeSidesKindsAndThrow()
        {
            // FF with no side bits has an Undefined ear side but counts as like Both; with both
            // bits set the side is Both.
            Assert.Equal(Earside.Both, (OutputType.FF | OutputType.Both).Earside());
            Assert.Equal(Earside.Undefined, OutputType.FF.Earside());
            Assert.True(OutputType.FF.IsLikeBoth());
            Assert.False(OutputType.FFLeft.IsLikeBoth());
            // SetEarside with an OutputType argument takes only that value's side bits, and
            // setting Undefined clears the side bits.
            Assert.Equal(OutputType.BCLeft, (OutputType.BC | OutputType.Both).SetEarside(OutputType.AC1Left));
            Assert.Equal(OutputType.BC, OutputType.BCLeft.SetEarside(Earside.Undefined));
            // Same and Opposite name no physical side, so both AddEarside and SetEarside are
            // expected to throw ArgumentException for them.
            Assert.Throws<ArgumentException>(() => OutputType.AC1.AddEarside(Earside.Same));
            Assert.Throws<ArgumentException>(() => OutputType.AC1.SetEarside(Earside.Opposite));
            Assert.True(OutputType.ClientHeadsetLeft.IsPlayback());
            // A tele loop is an output but not a transducer.
            Assert.False(OutputType.TeleLoopLeft.IsTransducer());
            Assert.True(OutputType.TeleLoopLeft.IsTeleLoop());
            Assert.True(OutputType.BCRight.IsMonophonic());
            // A powered FF transducer fits only the FFAmp output, not the plain FF output, and an
            // AC transducer fits AC1 while a BC transducer does not.
            Assert.False(OutputType.FFLeft.CanAssignTransducer(TransducerType.FF, TransducerFlags.Powered));
            Assert.True(OutputType.FFAmpLeft.CanAssignTransducer(TransducerType.FF, TransducerFlags.Powered));
            Assert.True(OutputType.AC1Left.CanAssignTransducer(TransducerType.AC));
            Assert.False(OutputType.AC1Left.CanAssignTransducer(TransducerType.BC));
            // An output value holding two kinds at once has no single transducer type, so the
            // result is Undefined.
            Assert.Equal(TransducerType.Undefined, (OutputType.AC1 | OutputType.BC).TransducerType());
            Assert.Equal(TransducerFlags.Powered, OutputType.FFAmpLeft.TransducerFlags());
            // BCRight has output index 0, while AC2Left has index 1.
            Assert.Equal(0, OutputType.BCRight.OutputIndex());
        }

        [Fact]
        public void InputTypeKinds()
        {
            Assert.True(InputType.Usb2.IsUsb());
            Assert.True(InputType.Mic1.IsMicrophone());
            Assert.True(InputType.RefLeft.IsReference());
            Assert.True(InputType.TubeRight.IsProbe());
            // The Coupler input counts as a left input, and the Reference input counts as a HIT
            // input. Tube inputs count as REM inputs, but the Coupler does not.
            Assert.True(InputType.Coupler.IsLeft());
            Assert.True(InputType.RefRight.IsRight());
            Assert.False(InputType.TubeRight.IsLeft());
            Assert.True(InputType.Reference.IsHit());
            Assert.True(InputType.TubeLeft.IsRem());
            Assert.False(InputType.Coupler.IsRem());
            // TalkBack is an input but is not counted as a microphone.
            Assert.False(InputType.TalkBack.IsMicrophone());
        }

        [Fact]
        public void SignalTypeGroups()
        {
            Assert.True(SignalType.Warble.IsTone());
            Assert.True(SignalType.BbnAnsi.IsNoise());
            // Chirp falls in the BBN group.
            Assert.True(SignalType.Chirp.IsBbn());
            Assert.True(SignalType.PrnPink.IsPrn());
            Assert.True(SignalType.Ists.IsSpeechlike());
            Assert.True(SignalType.IstsMpo.IsFile());
            Assert.True(SignalType.Cd.IsMedia());
            Assert.True(SignalType.CustomSpeech10.IsCustom());
            // The index argument picks the second input of the pair, so Microphone with index 1
            // gives Mic2.
            Assert.Equal(InputType.Mic2, SignalType.Microphone.ToInputType(1));
            // Warble is expected to calibrate with the plain Tone signal.
            Assert.Equal(SignalType.Tone, SignalType.Warble.CalibrationSignal());
        }

        [Fact]
        public void SignalTypeRulesAtTheirBounds()
        {
            // Microphone is a live input, so it cannot be played, and Undefined is expected to
            // count as both silent and stereo.
            Assert.False(SignalType.Microphone.CanPlay());
            Assert.True(SignalType.Undefined.IsSilent());
            Assert.True(SignalType.Microphone.IsMono());
            Assert.True(SignalType.Undefined.IsStereo());
            // This raw value is expected to count as custom noise and as broadband, but not as
            // noise.
            Assert.True(((SignalType)35).IsCustomNoise());
            Assert.True(((SignalType)35).IsBroadband());
            Assert.False(((SignalType)35).IsNoise());
            Assert.False(SignalType.RainbowPassage.IsCustom());
            // This raw value is expected to count as speech-like.
            Assert.True(((SignalType)45).IsSpeechlike());
            Assert.True(SignalType.Narrowband.IsGenerated());
            Assert.True(SignalType.Tinnitus.HighTransients());
            Assert.True(SignalType.Tinnitus.IsExternal());
            // Without an index the first USB input is chosen, and with index 1 the second.
            // ToneGenerator2 maps to the input of the same name, and Ists maps to no input.
            Assert.Equal(InputType.Usb1, SignalType.Tone.ToInputType());
            Assert.Equal(InputType.Usb2, SignalType.Custom10.ToInputType(1));
            Assert.Equal(InputType.ToneGenerator2, SignalType.ToneGenerator2.ToInputType());
            Assert.Equal(InputType.Undefined, SignalType.Ists.ToInputType());
            // Aux and custom speech calibrate with Speech, Custom1 calibrates with SpeechNoise,
            // and Chirp calibrates with itself.
            Assert.Equal(SignalType.Speech, SignalType.Aux.CalibrationSignal());
            Assert.Equal(SignalType.SpeechNoise, SignalType.Custom1.CalibrationSignal());
            Assert.Equal(SignalType.Speech, SignalType.CustomSpeech10.CalibrationSignal());
            Assert.Equal(SignalType.Chirp, SignalType.Chirp.CalibrationSignal());
        }

        [Fact]
        public void TestIds()
        {
            Assert.Equal(ModuleId.Aud, TestId.PureToneThrs.ToModuleId());
            // REUG's data is stored under REUR, and REAG's base REM test is REAR.
            Assert.Equal(TestId.REUR, TestId.REUG.ToDataSetId());
            Assert.False(TestId.HearingAidInfo.ShowInSessionDesicription());
            Assert.Equal("Tympanometry", TestId.Tympanometry.ToLocalString());
            Assert.Equal("REAR", TestId.REAR.ToShortString());
            Assert.Equal(TestId.REAR, TestId.REAG.BaseRemTestId());
            Assert.True(TestId.REOG.IsRExG());
            Assert.True(TestId.REOR.IsRExR());
            Assert.True(TestId.REIG.RequireReur());
            // HitTestId shares numbers with TestId, so a value casts either way and keeps its
            // member.
            Assert.Equal(HitTestId.Ospl90, (HitTestId)TestId.Ospl90);
            Assert.Equal(TestId.InductionCoil, (TestId)HitTestId.InductionCoil);
        }

        [Fact]
        public void TestIdModuleRangesAndVngNameRule()
        {
            // Module membership does not follow the name prefix. REOG and REAG belong to Lsm,
            // while REAR, REWG, REIG and REUR belong to Rem.
            Assert.Equal(ModuleId.Aud, TestId.Tympanometry.ToModuleId());
            Assert.Equal(ModuleId.Aud, TestId.UclSpeech.ToModuleId());
            Assert.Equal(ModuleId.Aud, TestId.SoundField.ToModuleId());
            Assert.Equal(ModuleId.Rem, TestId.HearingAidGain.ToModuleId());
            Assert.Equal(ModuleId.Rem, TestId.REIG.ToModuleId());
            Assert.Equal(ModuleId.Rem, TestId.REUR.ToModuleId());
            Assert.Equal(ModuleId.Lsm, TestId.REOG.ToModuleId());
            Assert.Equal(ModuleId.Lsm, TestId.REAG.ToModuleId());
            Assert.Equal(ModuleId.Rem, TestId.REAR.ToModuleId());
            Assert.Equal(ModuleId.Rem, TestId.REWG.ToModuleId());
            // This raw test value is expected to belong to the Imp module.
            Assert.Equal(ModuleId.Imp, ((TestId)40).ToModuleId());
            Assert.Equal(ModuleId.Vo, TestId.VideoOtoscopy.ToModuleId());
            Assert.Equal(ModuleId.Hit, TestId.HitSetup.ToModuleId());
            Assert.Equal(ModuleId.Hit, TestId.HitMicRecovery.ToModuleId());
            Assert.Equal(ModuleId.HlsMha, TestId.Mha.ToModuleId());
            Assert.Equal(ModuleId.Tinnitus, TestId.Tinnitus.ToModuleId());
            // HearingAidMic must not fall in the Tinnitus module.
            Assert.NotEqual(ModuleId.Tinnitus, TestId.HearingAidMic.ToModuleId());
            Assert.Equal("REIG", TestId.REIG.ToShortString());
            Assert.Equal(ModuleId.VROA, TestId.TraditionalVRA.ToModuleId());
            Assert.Equal(ModuleId.VNG, TestId.VngHeadExhaustion.ToModuleId());
            Assert.Equal(ModuleId.VNG, TestId.VngSaccade.ToModuleId());
            // Sampling is expected to belong to no module, just like Undefined.
            Assert.Equal(ModuleId.Undefined, TestId.Sampling.ToModuleId());
            Assert.Equal(ModuleId.Undefined, TestId.Undefined.ToModuleId());
            // REOG's data is stored under REOR, while REIG keeps its own data set.
            Assert.Equal(TestId.REOR, TestId.REOG.ToDataSetId());
            Assert.Equal(TestId.REIG, TestId.REIG.ToDataSetId());
        }

        [Fact]
        public void Modules()
        {
            // REM sessions are kept per ear, so Rem is expected to give Left and Right.
            Assert.Equal(new[] { Earside.Left, Earside.Right }, ModuleId.Rem.EarsideForSessions());
            Assert.True(ModuleId.Aud.IsSingleSessionPerEarside());
            // Lsm needs the Rem hardware, VROA builds on Aud, and Hit depends on Rem alone.
            Assert.Equal(ModuleId.Rem, ModuleId.Lsm.HardwareNeeded());
            Assert.Equal(ModuleId.Aud, ModuleId.VROA.BaseModuleId());
            Assert.Equal(new List<ModuleId> { ModuleId.Rem }, ModuleId.Hit.DependsOn());
            // Print support goes one way only: VROA is expected to print Aud data, but Aud is not
            // expected to print VROA data.
            Assert.True(ModuleId.VROA.IsPrintSupported(ModuleId.Aud));
            // A module's Guid is expected to map back to the same module.
            Assert.Equal(ModuleId.Imp, ModuleId.Imp.GetGuidFromEnum().GetEnumFromGUID());
            // Imp supports two format numbers, the first given in its list being 501.
            Assert.Equal(new short[] { 501, 500 }, ModuleId.Imp.SupportedNoahFormats());
            Assert.Equal(500, ModuleId.Lsm.ToNoahFormat());
            Assert.Equal(100, ModuleId.Imp.ToLegacyNoahFormat());
        }

        [Fact]
        public void ModuleEdgesAndThrows()
        {
            // HlsMha gives no ear sides at all, and neither HlsMha nor Hit keeps a single session
            // per ear.
            Assert.Empty(ModuleId.HlsMha.EarsideForSessions());
            Assert.False(ModuleId.Hit.IsSingleSessionPerEarside());
            Assert.False(ModuleId.HlsMha.IsSingleSessionPerEarside());
            Assert.Equal(ModuleId.Undefined, ModuleId.VNG.HardwareNeeded());
            // A module value without a rule makes HardwareNeeded throw
            // ArgumentOutOfRangeException, while VNG gives Undefined.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((ModuleId)99).HardwareNeeded());
            // A module with no dependencies is expected to return null, not an empty list.
            Assert.Null(ModuleId.Aud.DependsOn());
            Assert.False(ModuleId.Aud.IsPrintSupported(ModuleId.VROA));
            // Undefined maps to Guid.Empty, and an unknown Guid maps back to Undefined.
            Assert.Equal(Guid.Empty, ModuleId.Undefined.GetGuidFromEnum());
            Assert.Equal(ModuleId.Undefined, Guid.NewGuid().GetEnumFromGUID());
            Assert.Equal(new short[] { 0 }, ModuleId.Vo.SupportedNoahFormats());
            // The format helpers throw ArgumentException for modules they do not cover. Lsm has no
            // list of supported formats, yet it still has a single format number.
            Assert.Throws<ArgumentException>(() => ModuleId.Lsm.SupportedNoahFormats());
            Assert.Throws<ArgumentException>(() => ModuleId.VNG.ToNoahFormat());
            Assert.Throws<ArgumentException>(() => ModuleId.HlsMha.ToLegacyNoahFormat());
            // The flag argument is expected to change VROA's format number from 502 to 500.
            Assert.Equal(500, ModuleId.VROA.ToNoahFormat(true));
            Assert.Equal(502, ModuleId.VROA.ToNoahFormat());
            Assert.Equal(200, ModuleId.Lsm.ToLegacyNoahFormat());
        }

        [Fact]
        public void SymbolKeyComposedAndReadBack()
        {
            // Create packs ear, masking, transducer, threshold, status and aided into one key, and
            // each reader is expected to get its field back unchanged.
            var key = SymbolKeyExtensions.Create(Earside.Right, true, TransducerType.BC, ThresholdType.MCL, AudStatus.NoResponse, isAided: true);
            Assert.Equal(Earside.Right, key.ToEarside());
            Assert.Equal(TransducerType.BC, key.ToTransducerType());
            Assert.Equal(ThresholdType.MCL, key.ToThresholdType());
            Assert.Equal(AudStatus.NoResponse, key.ToStatus());
            // The NoResponse status counts as not heard, and the MCL threshold counts as MCL/UCL.
            Assert.True(key.IsMasked() && key.IsAided() && key.IsMclUcl() && key.IsNotHeardStatus());
            Assert.False(key.IsOverlay());
        }

        [Fact]
        public void SymbolKeyFieldsAreClearedBeforeTheyAreSet()
        {
            var key = SymbolKeyExtensions.Create(Earside.Right, true, TransducerType.BC, ThresholdType.SDT, AudStatus.DidNotTest);
            // The Add methods replace a field rather than OR into it. This is why Right is
            // expected to become Left here and not Both.
            Assert.Equal(Earside.Left, key.AddEarside(Earside.Left).ToEarside());
            Assert.Equal(TransducerType.FF, key.AddTransducerType(TransducerType.FF).ToTransducerType());
            Assert.Equal(ThresholdType.UCL, key.AddThresholdType(ThresholdType.UCL).ToThresholdType());
            Assert.Equal(AudStatus.CouldNotTest, key.AddStatus(AudStatus.CouldNotTest).ToStatus());
            // NotHeard is stored as NoResponse, and Error, Undefined and Same come back as
            // Undefined.
            Assert.Equal(AudStatus.NoResponse, key.AddStatus(AudStatus.NotHeard).ToStatus());
            Assert.Equal(AudStatus.Undefined, key.AddStatus(AudStatus.Error).ToStatus());
            Assert.Equal(ThresholdType.Undefined, key.AddThresholdType(ThresholdType.Undefined).ToThresholdType());
            Assert.Equal(Earside.Undefined, key.AddEarside(Earside.Same).ToEarside());
            // Changing the status is expected to leave the masking bit set.
            Assert.True(key.AddStatus(AudStatus.Heard).IsMasked());

            // With no transducer or threshold given, the defaults read back as AC and Threshold,
            // and a null status reads back as Undefined.
            var plain = SymbolKeyExtensions.Create(Earside.Both, status: null, isOverlay: true);
            Assert.Equal(TransducerType.AC, plain.ToTransducerType());
            Assert.Equal(ThresholdType.Threshold, plain.ToThresholdType());
            Assert.Equal(AudStatus.Undefined, plain.ToStatus());
            // An unmasked key has unmasked symbols. The alternative masking bit swaps that, so
            // unmasked plus alt counts as masked, and masked plus alt counts as unmasked.
            Assert.True(plain.IsOverlay() && plain.HaveUnmasked() && !plain.HaveMasked());
            Assert.True(plain.AddAltMasking(true).HaveMasked());
            Assert.True(plain.AddIsMasked(true).AddAltMasking(true).HaveUnmasked());
            Assert.True(plain.AddIsOverlay(false).IsOverlay());
        }

        [Fact]
        public void ResponseStatus()
        {
            Assert.True(AudStatus.Heard.IsValid());
            // Undefined is treated like valid without being valid. NotHeard is invalid and counts
            // as no response, and NoResponse can still be used for fitting.
            Assert.True(AudStatus.Undefined.IsLikeValid());
            Assert.True(AudStatus.NotHeard.IsInvalid());
            Assert.True(AudStatus.NotHeard.NoResponse());
            Assert.False(AudStatus.CouldNotTest.IsTested());
            Assert.True(AudStatus.NoResponse.CanUseForFitting());
        }

        [Fact]
        public void ResponseStatusRanges()
        {
            // Error is invalid but does not count as no response. DidNotTest is neither invalid
            // nor usable for fitting.
            Assert.True(AudStatus.Error.IsInvalid());
            Assert.False(AudStatus.Heard.IsInvalid());
            Assert.False(AudStatus.DidNotTest.IsInvalid());
            Assert.False(AudStatus.Error.NoResponse());
            Assert.False(AudStatus.Undefined.IsValid());
            Assert.False(AudStatus.DidNotTest.CanUseForFitting());
        }

        [Fact]
        public void AccessLevelRights()
        {
            // Each right is expected for some levels and not for others. For example, a Calibrator
            // may calibrate while a Supervisor may not.
            Assert.True(AccessLevel.User.CanModifyUser());
            Assert.False(AccessLevel.Restricted.CanModifyUser());
            Assert.True(AccessLevel.Administrator.CanCreateUsers());
            Assert.False(AccessLevel.Technician.CanCreateUsers());
            Assert.True(AccessLevel.Calibrator.CanCalibrate());
            Assert.False(AccessLevel.Supervisor.CanCalibrate());
            Assert.True(AccessLevel.Administrator.CanLoadCalibration());
            Assert.False(AccessLevel.User.CanLoadCalibration());
            Assert.True(AccessLevel.Supervisor.CanSupervise() && AccessLevel.Supervisor.CanChangeAccess());
            Assert.False(AccessLevel.Technician.CanSupervise());
            Assert.True(AccessLevel.Developer.CanManage());
            Assert.False(AccessLevel.Calibrator.CanManage());
            // Min and Max order the levels with Manager above User.
            Assert.Equal(AccessLevel.User, AccessLevel.Manager.Min(AccessLevel.User));
            Assert.Equal(AccessLevel.Manager, AccessLevel.Manager.Max(AccessLevel.User));
        }

        [Fact]
        public void FittingPrescriptions()
        {
            // NalNl2 is expected to be dynamic and NalRp static.
            Assert.True(FittingPrescriptionType.NalNl2.IsDynamic());
            Assert.True(FittingPrescriptionType.NalRp.IsStatic());
            Assert.True(FittingPrescriptionType.CustomStatic.IsCustom());
            Assert.True(FittingPrescriptionType.HalfGain.IsReigFittingSupported());
            Assert.True(FittingPrescriptionType.MSS.IsRearFittingSupported());
            Assert.True(FittingPrescriptionType.Dsl.IsHitFittingSupported());
            // For REAG the expected list holds exactly these four prescriptions, in this order.
            Assert.Equal(new[] { FittingPrescriptionType.MSS, FittingPrescriptionType.NalNl2, FittingPrescriptionType.NalNl1, FittingPrescriptionType.Dsl },
                FittingPrescriptionTypeExtensions.GetPrescriptionTypes(TestId.REAG));
            // The display text of NalNl2 is expected to be NAL-NL2.
            Assert.Equal("NAL-NL2", FittingPrescriptionType.NalNl2.ToLocalString());
        }

        [Fact]
        public void FittingPrescriptionSetsPerTest()
        {
            Assert.True(FittingPrescriptionType.ThirdGain.IsStatic());
            Assert.False(FittingPrescriptionType.Dsl.IsStatic());
            // MSS is expected to be neither static nor dynamic.
            Assert.False(FittingPrescriptionType.MSS.IsStatic());
            Assert.False(FittingPrescriptionType.MSS.IsDynamic());
            Assert.False(FittingPrescriptionType.Berger.IsRearFittingSupported());
            Assert.False(FittingPrescriptionType.CustomDynamic.IsReigFittingSupported());
            // Custom prescriptions count only when the flag is true, and even with the flag the
            // custom dynamic one is not supported for HIT fitting.
            Assert.True(FittingPrescriptionType.CustomDynamic.IsReigFittingSupported(true));
            Assert.False(FittingPrescriptionType.CustomDynamic.IsHitFittingSupported(true));
            var reig = FittingPrescriptionTypeExtensions.GetPrescriptionTypes(TestId.REIG);
            Assert.Contains(FittingPrescriptionType.NalRp, reig);
            Assert.Contains(FittingPrescriptionType.NalNl1, reig);
            Assert.DoesNotContain(FittingPrescriptionType.MSS, reig);
            Assert.DoesNotContain(FittingPrescriptionType.CustomStatic, reig);
            // With the flag set, the REIG list is expected to include the custom static
            // prescription as well.
            Assert.Contains(FittingPrescriptionType.CustomStatic, FittingPrescriptionTypeExtensions.GetPrescriptionTypes(TestId.REIG, true));
            Assert.Equal(new[] { FittingPrescriptionType.NalNl2, FittingPrescriptionType.NalNl1, FittingPrescriptionType.Dsl },
                FittingPrescriptionTypeExtensions.GetPrescriptionTypes(TestId.HitFitting));
            // A test without fitting, such as REUR, gives null.
            Assert.Null(FittingPrescriptionTypeExtensions.GetPrescriptionTypes(TestId.REUR));
            // Including custom prescriptions is expected to add exactly one entry to the static
            // list.
            Assert.Equal(FittingPrescriptionTypeExtensions.GetStaticPrescriptionTypes().Count + 1, FittingPrescriptionTypeExtensions.GetStaticPrescriptionTypes(true).Count);
            Assert.Equal(new[] { FittingPrescriptionType.NalNl2, FittingPrescriptionType.NalNl1, FittingPrescriptionType.Dsl },
                FittingPrescriptionTypeExtensions.GetDynamicPrescriptionTypes());
        }

        [Fact]
        public void CurveTypes()
        {
            Assert.True(FittingCurveType.PeakSpl.IsSpl());
            // REAREqSpl is expected to count as a gain curve, and ReferenceMicSpl as a coupler
            // curve.
            Assert.True(FittingCurveType.REAREqSpl.IsGain());
            Assert.True(FittingCurveType.ReferenceMicSpl.IsCoupler());
            // REAG is expected to be fitted on two curves, REAG and REAREqSpl.
            Assert.Equal(new[] { FittingCurveType.REAG, FittingCurveType.REAREqSpl }, TestId.REAG.ToFittingCurveTypes());
            Assert.True(TestId.REAG.IsFittingREAR());
            Assert.True(TestId.CouplerGain.IsFittingCoupler());
            Assert.Equal(FittingCurveType.REARSpl, RemCurveType.Spl.ToFittingCurveType(TestId.REAR));
            Assert.Equal(FittingCurveType.PeakSpl, LsmCurveType.FallingPeaks.ToFittingCurveType());
            Assert.Equal(FittingCurveType.CouplerGain, HitCurveType.EqSpl.FittingCurveType());
            // A FittingPoint is expected to cast to a GainPoint, with its value becoming Gain and
            // its Frequency kept after casting back.
            var gain = (GainPoint)new FittingPoint(1000, 12.5) { Min = 0 };
            Assert.Equal(12.5, gain.Gain);
            Assert.Equal(1000, ((FittingPoint)gain).Frequency);
        }

        [Fact]
        public void CurveTypeMappingsPerTest()
        {
            Assert.True(TestId.REAR.IsFittingREAR());
            Assert.False(TestId.REUR.IsFittingREAR());
            // The REAR fitting kind is expected for REAR and REAG, but not for REUR or REOG.
            Assert.False(TestId.REOG.IsFittingREAR());
            Assert.True(TestId.REIG.IsFittingREIG());
            Assert.True(TestId.CouplerSPL.IsFittingCoupler());
            Assert.False(TestId.Sampling.IsFittingCoupler());
            Assert.Equal(new[] { FittingCurveType.PeakSpl, FittingCurveType.LtasSpl, FittingCurveType.REARSpl }, TestId.REAR.ToFittingCurveTypes());
            // A test without fitting curves gives null.
            Assert.Null(TestId.REUR.ToFittingCurveTypes());
            // The same REM curve maps to a different fitting curve depending on the test: Gain
            // gives REAG under REAG but Undefined under REAR.
            Assert.Equal(FittingCurveType.REAG, RemCurveType.Gain.ToFittingCurveType(TestId.REAG));
            Assert.Equal(FittingCurveType.Undefined, RemCurveType.Gain.ToFittingCurveType(TestId.REAR));
            Assert.Equal(FittingCurveType.REAREqSpl, RemCurveType.EqSpl.ToFittingCurveType(TestId.REAG));
            Assert.Equal(FittingCurveType.REIG, RemCurveType.GainDiff.ToFittingCurveType(TestId.REIG));
            Assert.Equal(FittingCurveType.Undefined, RemCurveType.Output.ToFittingCurveType(TestId.REAG));
            Assert.Equal(FittingCurveType.LtasSpl, LsmCurveType.Ltas.ToFittingCurveType());
            // The Input curve is expected to map to Spl for REUG.
            Assert.Equal(RemCurveType.Spl, RemCurveType.Input.ToREUG());
            // EqSpl behaves like both gain and SPL, but it is strictly neither.
            Assert.True(RemCurveType.EqSpl.IsLikeGain() && RemCurveType.EqSpl.IsLikeSpl());
            Assert.False(RemCurveType.EqSpl.IsGain() || RemCurveType.EqSpl.IsSpl());
            Assert.Equal(FittingCurveType.CouplerSpl, HitCurveType.Spl.FittingCurveType());
            // Io has no fitting curve. Current is read as an output probe point, and EqSpl as a
            // gain probe point.
            Assert.Equal(FittingCurveType.Undefined, HitCurveType.Io.FittingCurveType());
            Assert.Equal(ProbePoint.Type.Output, HitCurveType.Current.ProbePointType());
            Assert.Equal(ProbePoint.Type.Gain, HitCurveType.EqSpl.ProbePointType());
            Assert.True(FittingCurveType.HugoAudGain.IsAud() && FittingCurveType.ParisGain.IsSpeech() && FittingCurveType.PredictedTargetSpl.IsPredicted());
        }

        [Fact]
        public void TransducerThresholdAndAudioModeRules()
        {
            // BC is expected to be valid on one side, and AC on both sides.
            Assert.True(TransducerType.BC.IsValid(Earside.Left));
            Assert.True(TransducerType.AC.IsValid(Earside.Both));
            // Without strict matching, a null transducer matches.
            Assert.True(TransducerType.FF.Match(null));
            Assert.True(TransducerType.BC.DefaultFlags().IsMono());
            // A set of flags is expected to be compatible with an equal set.
            Assert.True((TransducerFlags.Stereo | TransducerFlags.HighFrequency).CompatibleFlags(TransducerFlags.Stereo | TransducerFlags.HighFrequency));
            Assert.True(ThresholdType.Threshold.IsValid(TransducerType.BC));
            Assert.True(ThresholdType.UCL.Match(ThresholdType.MCL));
            // An SPLforFF test on a free-field output is expected to run in SPL.
            Assert.Equal(AudioMode.SPL, TestAudioMode.SPLforFF.ToAudioMode(OutputType.FFLeft));
            Assert.True(AudioMode.Default.IsAbsolute());
        }

        [Fact]
        public void TransducerRulesPerEarAndFlags()
        {
            Assert.True(TransducerType.BC.IsValid(Earside.Right));
            // BC is expected to be invalid on Both, and AC on an Undefined side.
            Assert.False(TransducerType.BC.IsValid(Earside.Both));
            Assert.True(TransducerType.FF.IsValid(Earside.Left));
            Assert.False(TransducerType.AC.IsValid(Earside.Undefined));
            Assert.False(TransducerType.Undefined.IsValid(Earside.Left));
            // A transducer value without a rule makes IsValid throw ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => ((TransducerType)9).IsValid(Earside.Left));
            // With the strict argument set to true, neither null nor Undefined matches.
            Assert.False(TransducerType.FF.Match(null, true));
            Assert.False(TransducerType.AC.Match(TransducerType.BC));
            Assert.True(TransducerType.Undefined.Match(TransducerType.BC));
            Assert.False(TransducerType.Undefined.Match(TransducerType.BC, true));
            // Having no flags counts as stereo.
            Assert.True(TransducerFlags.None.IsStereo());
            Assert.False(TransducerFlags.NoCalibration.CanCalibrate());
            Assert.True((TransducerFlags.Powered | TransducerFlags.Virtual).IsPowered());
            Assert.True(TransducerFlags.Virtual.IsVirtual());
            Assert.Equal(TransducerFlags.None, TransducerType.AC.DefaultFlags());
            // Plain Stereo is expected to be compatible with no flags. Stereo with HighFrequency
            // is not expected to be compatible with HighFrequency alone, and neither Mono nor
            // HighFrequency is compatible with no flags.
            Assert.True(TransducerFlags.Stereo.CompatibleFlags(TransducerFlags.None));
            Assert.False((TransducerFlags.Stereo | TransducerFlags.HighFrequency).CompatibleFlags(TransducerFlags.HighFrequency));
            Assert.False(TransducerFlags.Mono.CompatibleFlags(TransducerFlags.None));
            Assert.False(TransducerFlags.HighFrequency.CompatibleFlags(TransducerFlags.None));
        }

        [Fact]
        public void ThresholdKindsAndAudioModes()
        {
            // MCL is expected to be invalid for BC, SDT invalid for AC, and Undefined invalid for
            // every type tested.
            Assert.False(ThresholdType.MCL.IsValid(TransducerType.BC));
            Assert.True(ThresholdType.UCL.IsValid(TransducerType.FF));
            Assert.False(ThresholdType.SDT.IsValid(TransducerType.AC));
            Assert.False(ThresholdType.Undefined.IsValid(TransducerType.AC));
            // An Undefined threshold matches only when the match is not strict. UCL and MCL are
            // expected to match each other, while SDT and Threshold do not.
            Assert.True(ThresholdType.Undefined.Match(ThresholdType.Threshold));
            Assert.False(ThresholdType.Undefined.Match(ThresholdType.Threshold, true));
            Assert.False(ThresholdType.SDT.Match(ThresholdType.Threshold));
            Assert.True(ThresholdType.MCL.IsMclUcl() && ThresholdType.SDT.IsSDT() && ThresholdType.UCL.IsUcl());
            // SPLforFF gives SPL only on free-field outputs, so on AC it is expected to give HL.
            // Plain SPL is expected to stay SPL even for BC.
            Assert.Equal(AudioMode.HL, TestAudioMode.SPLforFF.ToAudioMode(TransducerType.AC));
            Assert.Equal(AudioMode.SPL, TestAudioMode.SPL.ToAudioMode(TransducerType.BC));
            Assert.Equal(AudioMode.HL, TestAudioMode.HL.ToAudioMode(TransducerType.FF));
            // This raw mode value is expected to fall back to HL.
            Assert.Equal(AudioMode.HL, ((TestAudioMode)7).ToAudioMode(TransducerType.FF));
            Assert.True(AudioMode.Absolute.IsAbsolute());
            // HL is expected to be neither absolute nor SPL, while Absolute and Default are both
            // absolute.
            Assert.False(AudioMode.HL.IsAbsolute() || AudioMode.HL.IsSPL());
        }
    }
}
