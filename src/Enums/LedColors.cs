using System;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// All possible led colors
	/// </summary>
	[Flags]
	public enum LedColors { Off = 0, Red = 0x1, Green = 0x2, Blue = 0x4 }
}
