using Seldavex.MvvmTools.Helpers.Implementations;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Side of device
	/// </summary>
	public enum Earside
	{
		/// <summary>
		/// Undefined is -1, so Left is zero and is the default value.
		/// </summary>
		Undefined = -1,
		Left,
		Right,
		[EnumAlias("Single")]
		Both,
		BothReversed,
		Opposite,
		Same,
	}
}
