using System;
using System.Linq;

using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// All signals possible for any test.
    /// Values are ordinal up to IstsMpo (29), so inserting a member before it shifts every later
    /// value and breaks stored or serialized numbers; custom slots are pinned at 31-40 and 41-50.
    /// </summary>
    public enum SignalType
    {					
        Undefined = 0,
        /// <summary>
        /// No signal
        /// </summary>
        Silent,
        /// <summary>
        /// The tone signal
        /// </summary>
        Tone,
        /// <summary>
        /// The warble tone signal
        /// </summary>
        Warble,
        /// <summary>
        /// The NBN signal generator
        /// </summary>
        Narrowband,
        /// <summary>
        /// The NBN Masking signal generator
        /// </summary>
        NarrowbandMasking,
        /// <summary>
        /// The white noise
        /// </summary>
        WhiteNoise,
        /// <summary>
        /// The speech noise
        /// </summary>
        SpeechNoise,
        /// <summary>
        /// The speech
        /// </summary>
        Speech,
        /// <summary>
        /// The pink noise
        /// </summary>
        PinkNoise,
        /// <summary>
        /// The BBN white
        /// </summary>
        BbnWhite,
        /// <summary>
        /// The BBN pink
        /// </summary>
        BbnPink,
        /// <summary>
        /// The BBN ANSI
        /// </summary>
        BbnAnsi,
        /// <summary>
        /// The BBN byrne
        /// </summary>
        BbnByrne,
        /// <summary>
        /// The PRN white
        /// </summary>
        PrnWhite,
        /// <summary>
        /// The PRN pink
        /// </summary>
        PrnPink,
        /// <summary>
        /// The PRN ANSI
        /// </summary>
        PrnAnsi,
        /// <summary>
        /// The PRN byrne
        /// </summary>
        PrnByrne,
        /// <summary>
        /// The chirp
        /// </summary>
        Chirp,
        /// <summary>
        /// The tinnitus
        /// </summary>
        Tinnitus,
        /// <summary>
        /// Speech from microphone
        /// </summary>
        Microphone,
        /// <summary>
        /// The tone generator 1
        /// </summary>
        ToneGenerator1,
        /// <summary>
        /// The tone generator 2
        /// </summary>
        ToneGenerator2,
        /// <summary>
        /// Wave file from the UsbAudDevice folder
        /// </summary>
        Wave,
        /// <summary>
        /// CD sound
        /// </summary>
        Cd,
        /// <summary>
        /// The AUX
        /// </summary>
        Aux,
        /// <summary>
        /// The external
        /// </summary>
        External,
        /// <summary>
        /// The icra
        /// </summary>
        Icra,
        /// <summary>
        /// The ists
        /// </summary>
        Ists,
        /// <summary>
        /// The ists MPO
        /// </summary>
        IstsMpo,
        /// <summary>
        /// The rainbow passage
        /// </summary>
        RainbowPassage = 30,
        /// <summary>
        /// Only the first and last custom slots are named; range checks use these bounds, so values
        /// between them are valid without a name.
        /// </summary>
        Custom1 = 31, Custom10 = 40,
        CustomSpeech1 = 41, CustomSpeech10 = 50,
    }
}
namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Classification helpers; a signal may belong to several groups, e.g. Chirp is noise, BBN and
    /// generated.
    /// </summary>
    public static class SignalTypeExtensions
    {
        public static bool IsIn(this SignalType signal, params SignalType[] signals) => signals.Contains(signal);

        public static bool CanPlay(this SignalType signal) =>
            !signal.IsIn(SignalType.Microphone, SignalType.Undefined);

        /// <summary>
        /// Microphone and Undefined count as silent because nothing is played from the PC for them.
        /// </summary>
        public static bool IsSilent(this SignalType signal) =>
            signal.IsIn(SignalType.Silent, SignalType.Microphone, SignalType.Undefined);

        /// <summary>
        /// Only the microphone is mono; every other signal, including Undefined, reports stereo.
        /// </summary>
        public static bool IsMono(this SignalType signal) => signal.IsMicrophone();

        public static bool IsStereo(this SignalType signal) => !signal.IsMono();

        public static bool IsTone(this SignalType signal) => signal.IsIn(SignalType.Tone, SignalType.Warble);

        public static bool IsFrequencyDependent(this SignalType signal) =>
            signal.IsIn(SignalType.Tone, SignalType.Warble, SignalType.Narrowband, SignalType.NarrowbandMasking);

        public static bool IsMultiTone(this SignalType signal) => signal.IsIn(SignalType.Tinnitus);

        public static bool HighTransients(this SignalType type) => type.IsFrequencyDependent() || type.IsMultiTone();

        public static bool IsNarrowband(this SignalType signal) => signal.IsIn(SignalType.Narrowband, SignalType.NarrowbandMasking);

        public static bool IsNoise(this SignalType signal) =>
            signal.IsIn(
                    SignalType.WhiteNoise,
                    SignalType.SpeechNoise,
                    SignalType.PinkNoise,
                    SignalType.BbnWhite,
                    SignalType.BbnPink,
                    SignalType.BbnAnsi,
                    SignalType.BbnByrne,
                    SignalType.PrnWhite,
                    SignalType.PrnPink,
                    SignalType.PrnAnsi,
                    SignalType.PrnByrne,
                    SignalType.Chirp);

        /// <summary>
        /// BbnByrne is listed under IsPrn, not here, so it is PRN by these helpers despite its
        /// name.
        /// </summary>
        public static bool IsBbn(this SignalType signal) =>
            signal.IsIn(
                    SignalType.WhiteNoise,
                    SignalType.SpeechNoise,
                    SignalType.PinkNoise,
                    SignalType.BbnWhite,
                    SignalType.BbnPink,
                    SignalType.BbnAnsi,
                    SignalType.Chirp);

        public static bool IsPrn(this SignalType signal) =>
            signal.IsIn(
                    SignalType.BbnByrne,
                    SignalType.PrnWhite,
                    SignalType.PrnPink,
                    SignalType.PrnAnsi,
                    SignalType.PrnByrne);

        /// <summary>
        /// Custom noise slots count as broadband even though IsNoise excludes them.
        /// </summary>
        public static bool IsBroadband(this SignalType signal)
        {
            return signal.IsNoise() || signal.IsSpeechlike() || signal.IsCustomNoise() || signal.IsCustomSpeech();
        }

        public static bool IsSpeechlike(this SignalType signal) =>
            signal.IsIn(
                    SignalType.Speech,
                    SignalType.Microphone,
                    SignalType.Wave,
                    SignalType.Cd,
                    SignalType.Ists,
                    SignalType.Icra
            ) || signal.IsCustomSpeech();

        public static bool IsSpeech(this SignalType signal) => signal == SignalType.Speech;

        public static bool IsMicrophone(this SignalType signal) => signal == SignalType.Microphone;

        public static bool IsMic(this SignalType signal) => signal.IsMicrophone();

        public static bool IsAux(this SignalType signal) => signal == SignalType.Aux;

        public static bool ComesFromPc(this SignalType signal) => !signal.IsMicrophone();

        /// <summary>
        /// Narrowband, NarrowbandMasking and Chirp are already covered by IsNoise or listed in
        /// IsFrequencyDependent; the explicit list also keeps Narrowband generated, since IsNoise
        /// lacks it.
        /// </summary>
        public static bool IsGenerated(this SignalType signal) => signal.IsNoise() || signal.IsTone() || signal.IsIn(
            SignalType.Narrowband, SignalType.NarrowbandMasking, SignalType.Chirp);

        public static bool IsPlayerFile(this SignalType signal) => signal.IsIn(SignalType.Wave);

        public static bool IsFile(this SignalType signal) => signal.IsIn(SignalType.Icra, SignalType.Ists, SignalType.IstsMpo, SignalType.Wave);

        public static bool IsCd(this SignalType signal) => signal == SignalType.Cd;

        public static bool IsMedia(this SignalType signal) => signal.IsFile() || signal.IsCd();

        public static bool IsExternal(this SignalType signal) => signal.IsFile() || signal.IsCd() || signal.IsAux() || signal == SignalType.External || signal == SignalType.Tinnitus;

        public static bool IsCustomNoise(this SignalType signal) => signal >= SignalType.Custom1 && signal <= SignalType.Custom10;

        public static bool IsCustomSpeech(this SignalType signal) => signal >= SignalType.CustomSpeech1 && signal <= SignalType.CustomSpeech10;

        public static bool IsCustom(this SignalType signal) => signal.IsCustomNoise() || signal.IsCustomSpeech();

        /// <summary>
        /// channelIndex 0 selects the first input, any other value the second; Icra, Ists and
        /// IstsMpo fall to the default and return Undefined.
        /// </summary>
        public static InputType ToInputType(this SignalType signal, int channelIndex = 0)
        {
            switch (signal)
            {
                case SignalType.Undefined:
                    return InputType.Undefined;
                case SignalType.Microphone:
                    return channelIndex == 0 ? InputType.Mic1 : InputType.Mic2;
                case SignalType.ToneGenerator1:
                    return InputType.ToneGenerator1;
                case SignalType.ToneGenerator2:
                    return InputType.ToneGenerator2;
                case SignalType.Silent:
                case SignalType.Tone:
                case SignalType.Warble:
                case SignalType.Narrowband:
                case SignalType.NarrowbandMasking:
                case SignalType.WhiteNoise:
                case SignalType.SpeechNoise:
                case SignalType.Speech:
                case SignalType.PinkNoise:
                case SignalType.BbnWhite:
                case SignalType.BbnPink:
                case SignalType.BbnAnsi:
                case SignalType.BbnByrne:
                case SignalType.PrnWhite:
                case SignalType.PrnPink:
                case SignalType.PrnAnsi:
                case SignalType.PrnByrne:
                case SignalType.Chirp:
                case SignalType.Wave:
                case SignalType.Cd:
                case SignalType.Aux:
                case SignalType.External:
                case SignalType.Tinnitus:
                case SignalType t when t >= SignalType.Custom1 && t <= SignalType.Custom10: // 31-40
                case SignalType u when u >= SignalType.CustomSpeech1 && u <= SignalType.CustomSpeech10: // 41-50
                    return channelIndex == 0 ? InputType.Usb1 : InputType.Usb2;
                default:
                    return InputType.Undefined;
            }
        }

        /// <summary>
        /// Maps a signal to the signal whose calibration it reuses; unlisted signals calibrate as
        /// themselves. Custom noise uses SpeechNoise, custom speech uses Speech.
        /// </summary>
        public static SignalType CalibrationSignal(this SignalType signal)
        {
            switch (signal)
            {
                case SignalType.Speech:
                case SignalType.Microphone:
                case SignalType.Cd:
                case SignalType.Aux:
                case SignalType.External:
                    return SignalType.Speech;
                case SignalType.Warble:
                    return SignalType.Tone;
                case SignalType.NarrowbandMasking:
                    return SignalType.Narrowband;
                case SignalType t when t >= SignalType.Custom1 && t <= SignalType.Custom10: // 31-40
                    return SignalType.SpeechNoise;
                case SignalType t when t >= SignalType.CustomSpeech1 && t <= SignalType.CustomSpeech10: // 41-50
                    return SignalType.Speech;
            }
            return signal;
        }
    }
}
