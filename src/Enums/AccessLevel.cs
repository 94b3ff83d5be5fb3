/*
 * User roles numbered by declaration from Restricted (0) to Developer (7); Lowest, Highest,
 * SimpleUser and TopUser are aliases of existing values, not new members.
 */
namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The access level.
	/// </summary>
	public enum AccessLevel
	{
		Restricted,
		User,
		Administrator,
		Technician,
		Supervisor,
		Calibrator,
		Manager,
		Developer,

		Lowest = Restricted,
		Highest = Developer,
		SimpleUser = User,
		TopUser = Administrator,
	}
}
