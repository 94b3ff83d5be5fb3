/*
 * Names the output as Ipsi or Contra, with Undefined as the zero default.
 */
namespace Common.Interfaces.Enums
{
	public enum ImpOutputType
	{
		Undefined,
		Ipsi,
		Contra
	}
}
