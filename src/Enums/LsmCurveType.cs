using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The list of curve types currently supported in the LSM module.
	/// </summary>
	[EnumName("CurveType")]
	public enum LsmCurveType
	{
		/// <summary>
		/// EnumName maps this to CurveType; Undefined is the zero default.
		/// </summary>
		Undefined,
		Peaks,
		Ltas,
		FallingPeaks,
	}
}
