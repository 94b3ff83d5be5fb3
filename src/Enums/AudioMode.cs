/*
 * Level reference mode; Default is an alias of Undefined, and both are zero.
 */
namespace Common.Interfaces.Enums
{
	public enum AudioMode
	{
		Undefined,
		Default = Undefined,
		HL,
		SPL,
		Absolute,
	}
}
