namespace Common.Interfaces.Enums
{
	/// <summary>
	/// System update type
	/// </summary>
	public enum ReleaseChannel
	{
		/// <summary>
		/// Final, verified version. 
		/// </summary>
		Release,
		/// <summary>
		/// Same functionality as Release, but isn't formaly QA'ed etc. 
		/// </summary>
		PreRelease,
		/// <summary>
		/// Full featured software package, all QA tests performed. 
		/// </summary>
		Beta,
		/// <summary>
		/// Latest 'fresh' version. 
		/// </summary>
		Alpha,
		/// <summary>
		/// Only for use by development. Not to be used by the outside world. 
		/// </summary>
		Internal,
	}
}
