namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Graph interpolation algorithms
	/// </summary>
	public enum InterpolationMethod
	{
		/// <summary>
		/// Undefined is zero and differs from None, which means no interpolation.
		/// </summary>
		Undefined,
		Default = Undefined,
		None,
		Cosine,
		Cubic,
	}
}
