/*
 * Selects ANSI or IEC as the standard, with Undefined as the zero default.
 */
namespace Common.Interfaces.Enums
{
	#region Atenuation
	public enum AudStandard
	{
		Undefined,
		ANSI,
		IEC,
	}
	#endregion
}
