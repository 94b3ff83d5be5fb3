using System;
using System.Linq;
using System.Text;
using Seldavex.MvvmTools.Attributes;
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// The list of tests ID and their offset in arrays.
    /// Values are explicit and not in declaration order (VideoOtoscopy is 44); ToModuleId relies on
    /// these numeric ranges, so renumbering changes module mapping.
    /// </summary>
    public enum TestId
    {
        /// <summary>
        /// Members are offsets in arrays; new ones must not shift later values.
        /// </summary>
        Undefined = 0,
		// Visual
		VideoOtoscopy = 44,
		Tympanometry = 1,
		StapediusReflex,
		StapediusDecay,
        HearingAidInfo,

		// Audiometry
		PureToneThrs = 9,
		PureToneMcl,
		PureToneUcl,
        PureToneThrsExtended,
		SpeechAudiometry,
		LiveSpeechAudiometry,
		UclSpeech,
		SoundField,

        HearingAidGain,
        HearingAidFrequencyResponse = 20,

		// REM
		REIG = 18, REUG, REUR = 25, REOG, REAG,
		REAR = 29, REOR, SpeechGain, FiGOe, CrOe, REWG,

		// HIT Calibrate
		HitSetup = 47, HitCalibrate, HitMicBasic, HitMicProduct, HitHfmCalibrate, HitReferenceLevel,

		// Heart Beat
		Flush = 53, VoltageCheck, PowerCheck, Timeing,

		// HIT Probes
		HitHfmTest, HitReceiverTest, HitReferenceMicTest, BatteryCurrentDraw, TelecoilTest,
        HitMicRecovery, HitLeakage, MaxOutput, UclDiscomfort, S2S, ReverseFrontToBack,
	    FrequencyCharacteristics, InputOutput, Distortions, CurrentConsumptionFull, HearingAidMic = 76,
        AttackRelease, ReceiverInDrop,

        Tinnitus = 72, HlsMha, Hls, Mha,

        // For VNG
        VngCalibrate = 80,
        VngVideoOculoCalib, VngVideoOculoGaze, VngVideoOculoGazeWithOptoKineticCalib,VngVideoOculoRollingBall,
        VngDixHallpikeLeft, VngDixHallpikeRight,
        VngVideoSuppressionTest, VngVideoSuppressionTestWithOptoKineticCalib,
        VngOptokineticCalibrate, VngOptokineticTest,
        VngHeadExhaustion,

        // For VRA
        VROA = 100,
        [LocalAlt("Test")]
        TraditionalVRA,

        ToneAudiometry = 102,
        WordRecognition,
        SpeechRecognition,
        QuickSin,
        ToneDecay,
        Stenger,
        Sisi,
        Ablb,
        ACT,
        AudReserve1,
        AudReserve2,
        AudReserve3,
        AudReserve4,
        AudReserve5,
        /// <summary>
        /// Reserve slots hold values so later tests keep their offsets.
        /// </summary>
        AudReserveLast,
        Target,
        /// <summary>
        /// Sum the REAG and REOG in quadrature.
        /// </summary>
        REOE,
        /// <summary>
        /// Speech weight difference between REUR (sound pressure of the speech at the eardrum in the unaided condition)
        /// and the REAR along with hearing aid type and hearing aid circuitry.
        /// </summary>
        RECD,
        LiveSpeechMap,
        HlLiveSpeechMap,
        Percentiles,
        /// <summary>
        /// Rem MPO.
        /// </summary>
        MPO,
        RemReserve1,
        RemReserve2,
        RemReserve3,
        RemReserve4,
        RemReserve5,
        RemReserve6,
        RemReserveLast,
        Tymp,
        Reflex,
        TympReserve1,
        TympReserve2,
        TympReserveLast,
        Hit,
        /// <summary>
        /// HitTestId copies these values, so they must stay stable.
        /// </summary>
        Ospl90,
        FullOnGain,
        ReferenceTestGain,
        FrequencyResponse,
        EquivalentInputNoise,
        HarmonicDistortion,
        BatteryCurrent,
        InductionCoil,
        HitFitting,
        HitMPO,
        HitReserve1,
        HitReserve2,
        HitReserve3,
        HitReserveLast,
        Reserve1,
        VngGaze,
        VngCaloric,
        VngSpontaneous,
        VngSmoothPursuit,
        VngOptokinetic,
        VngSaccade,
        Sampling,
        CouplerSPL,
        CouplerGain,

        // For Report
        Adjustment = 0x1000,
    }
}
namespace Common.Interfaces.Enums
{
    public static class TestIdExtensions
    {
        public static bool IsIn(this TestId testId, params TestId[] testIds) =>
            testIds.Contains(testId);

        public static string ToLocalString(this TestId testId, string adaptation = null) => EnumLocalizationConverter.Convert(testId, adaptation);
        public static string ToShortString(this TestId testId) => testId.ToLocalString("short");

        /// <summary>
        /// Ranges are checked in order and rely on numeric values: 1-16 Aud, 17-25 and 29-34 Rem,
        /// 26-28 Lsm, 35-43 Imp, 45-62 Hit. VNG tests are found by name prefix, so a new VNG member
        /// must start with "Vng".
        /// </summary>
        public static ModuleId ToModuleId(this TestId testId)
        {
            switch (testId)
            {
                case TestId t when t >= TestId.Tympanometry && t <= TestId.SoundField:
                    return ModuleId.Aud;
                case TestId t when t > TestId.SoundField && t <= TestId.REUR:
                case TestId u when u >= TestId.REAR && u <= TestId.REWG:
                    return ModuleId.Rem;
                case TestId t when t > TestId.REUR && t < TestId.REAR:
                    return ModuleId.Lsm;
                case TestId t when t > TestId.VideoOtoscopy && t <= TestId.HitMicRecovery:
                    return ModuleId.Hit;
                case TestId t when t > TestId.REWG && t < TestId.VideoOtoscopy:
                    return ModuleId.Imp;
                case TestId.VideoOtoscopy:
                    return ModuleId.Vo;
                case TestId.Hls:
                case TestId.Mha:
                    return ModuleId.HlsMha;
                case TestId.Tinnitus:
                    return ModuleId.Tinnitus;
                case TestId.VROA:
                case TestId.TraditionalVRA:
                    return ModuleId.VROA;
            }
            if (testId.ToString().StartsWith("Vng"))
                return ModuleId.VNG;
            return ModuleId.Undefined;
        }

        /// <summary>
        /// Gain tests store their data with the matching response test, e.g. REUG reads the REUR
        /// data set.
        /// </summary>
        public static TestId ToDataSetId(this TestId testId)
        {
            switch (testId)
            {
                case TestId.REUG:
                    return TestId.REUR;
                case TestId.REAG:
                    return TestId.REAR;
                case TestId.REOG:
                    return TestId.REOR;
            }

            return testId;
        }

        public static bool ShowInSessionDesicription(this TestId testId)
        {
            switch (testId)
            {
                case TestId.VideoOtoscopy:
                case TestId.HearingAidInfo:
                    return false;
            }

            return true;
        }
    }
}
