namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Simulation modes for testing purpose
	/// </summary>
	public enum SimulationMode
	{
		/// <summary>
		/// Undefined is zero, the default when no simulation is set.
		/// </summary>
		Undefined,
		Mild,
		Moderate,
		Normal,
		Pronounced,
		Aggressive,
	}
}
