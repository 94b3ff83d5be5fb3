namespace Common.Interfaces.Enums
{
	/// <summary>
	/// List of the possible potential gain reductions depending on the type of ear mold.
	/// </summary>
	public enum HiVentTypes
	{
		/// <summary>
		/// None aliases Occluded, so both names share one value and convert back to the same name.
		/// </summary>
		Undefined,
		/// <summary>
		/// Ear mold type when the ear mold fits tightly into the ear.
		/// </summary>
		Tight,
		/// <summary>
		/// Ear mold type when the ear mold is occluded.
		/// </summary>
		Occluded,
		/// <summary>
		/// Ear mold type when the ear mold of size MM1 inserted into the ear.
		/// </summary>
		Mm1,
		/// <summary>
		/// Ear mold type when the ear mold of size MM2 inserted into the ear.
		/// </summary>
		Mm2,
		/// <summary>
		/// Ear mold type when the ear mold of size MM3 inserted into the ear.
		/// </summary>
		Mm3,
		/// <summary>
		/// Ear mold type when the ear mold of size MM3.5 inserted into the ear.
		/// </summary>
		Mm35,
		/// <summary>
		/// Ear mold type when the ear mold is open.
		/// </summary>
		Open,
		/// <summary>
		/// Ear mold type when it is a custom ear mold.
		/// </summary>
		Custom,
		/// <summary>
		/// Ear mold type when there is no ear mold.
		/// </summary>
		None = Occluded,
	}
}
