using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The list of curve types currently supported in the HIT module.
	/// </summary>
	[EnumName("CurveType")]
	public enum HitCurveType
	{
		/// <summary>
		/// EnumName maps this to CurveType; Undefined is the zero default.
		/// </summary>
		Undefined,
		Output,
		Input,
		Gain,
		Spl,
		EqSpl,
		Io,
		Current,
	}
}
