namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The type of the word list used for testing.
	/// </summary>
	public enum WordListType
	{
		/// <summary>
		/// Undefined is zero; User1 to User3 are user-defined list types.
		/// </summary>
		Undefined,
		NoAuxiliaryParameter,
		MonoSyllabicWords,
		MultiSyllabicWords,
		DichoticWords,
		Freiburger,
		Reim,
		Numerals,
		SpondaicWords,
		ConversationalSpeech,
		PhoneticallyBalanced,
		SentenceMaterial,
		BodyParts,
		User1, User2, User3,
	}
}
