/*
 * Tympanogram result classes; only Bhigh and Blow carry Description labels, B (High) and B (Low).
 */
using System.ComponentModel;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Tympanogram result type
	/// </summary>
	public enum TympResultType
	{
		Undefined,
		A,
		Ad,
		As,
		B,
		[Description("B (High)")]
		Bhigh,
		[Description("B (Low)")]
		Blow,
		C,
		D,
		E
	}
}
