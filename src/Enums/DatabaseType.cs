namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Supported database systems
	/// </summary>
	public enum DatabaseType
	{
		/// <summary>
		/// Nothing selected
		/// </summary>
		Undefined,
		/// <summary>
		/// Not database
		/// </summary>
		None,
		/// <summary>
		/// The built-in SQLite system
		/// </summary>
		SQLite,
		/// <summary>
		/// SQL Express
		/// </summary>
		SQLExpress,
		/// <summary>
		/// OtoAccess
		/// </summary>
		OtoAccess,
		/// <summary>
		/// Noah
		/// </summary>
		Noah,
	}
}
