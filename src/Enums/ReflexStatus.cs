/*
 * Records whether a reflex was Found or NotFound, with Undefined as zero.
 */
namespace Common.Interfaces.Enums
{
	public enum ReflexStatus
	{
		Undefined,
		Found,
		NotFound,
	}
}
