namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Gender of the patient
	/// </summary>
	public enum Gender
	{
		/// <summary>
		/// Unknown gender (no selection)
		/// </summary>
		Unknown,
		/// <summary>
		/// Male
		/// </summary>
		Male,
		/// <summary>
		/// Female
		/// </summary>
		Female,
	}
}
