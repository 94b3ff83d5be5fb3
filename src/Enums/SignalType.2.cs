namespace Common.Interfaces.Enums
{
	/// <summary>
	/// All signals possible for any test
	/// </summary>
	public enum SignalType
	{
		/// <summary>
		/// Undefined is zero; values follow declaration order, so new members go at the end.
		/// </summary>
		Undefined,
		/// <summary>
		/// No signal
		/// </summary>
		Silent,
		/// <summary>
		/// Speech from microphone
		/// </summary>
		Microphone,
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
		/// The ists
		/// </summary>
		Ists,
		/// <summary>
		/// The icra
		/// </summary>
		Icra,
		/// <summary>
		/// The ists MPO
		/// </summary>
		IstsMpo,
		/// <summary>
		/// The rainbow passage
		/// </summary>
		RainbowPassage,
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
		/// The tinnitus
		/// </summary>
		Tinnitus,
		/// <summary>
		/// The tone generator 1
		/// </summary>
		ToneGenerator1,
		/// <summary>
		/// The tone generator 2
		/// </summary>
		ToneGenerator2,
		/// <summary>
		/// Custom noise slots run CustomNoise1 to CustomNoiseLast with consecutive values.
		/// </summary>
		CustomNoise1,
		CustomNoise2,
		CustomNoise3,
		CustomNoise4,
		CustomNoise5,
		CustomNoise6,
		CustomNoise7,
		CustomNoise8,
		CustomNoise9,
		CustomNoise10,
		/// <summary>
		/// The alias adds no value, so CustomSpeech1 is one past CustomNoise10.
		/// </summary>
		CustomNoiseLast = CustomNoise10,
		CustomSpeech1,
		/// <summary>
		/// This member is named CustomSpeech, without a 2, but it holds the second speech slot.
		/// </summary>
		CustomSpeech,
		CustomSpeech3,
		CustomSpeech4,
		CustomSpeech5,
		CustomSpeech6,
		CustomSpeech7,
		CustomSpeech8,
		CustomSpeech9,
		CustomSpeech10,
		/// <summary>
		/// Ranges can be tested against CustomSpeech1 and CustomSpeechLast.
		/// </summary>
		CustomSpeechLast = CustomSpeech10,
	}
}
