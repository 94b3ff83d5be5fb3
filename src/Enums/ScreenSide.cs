using System;
using System.Runtime.Serialization;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Side of the screen that an element is placed: Undefined, Left, Right, Center, Primary, All.
	/// "Primary" is a alias screen the primary screen, that can be Left, Right or Center.
	/// "All" is a virtual screen that take all secondary screen space. It doesn't exist on its own.
	/// </summary>
	[DataContract]
	[Flags]
	public enum ScreenSide
	{
		/// <summary>
		/// Undefined side.
		/// </summary>
		[EnumMember]
		Undefined = 0,
		/// <summary>
		/// No side assigned.
		/// </summary>
		Unspecified = Undefined,
		/// <summary>
		/// Left side.
		/// </summary>
		[EnumMember]
		Left = 0x01,
		/// <summary>
		/// Right side.
		/// </summary>
		[EnumMember]
		Right = 0x02,
		/// <summary>
		/// Center side.
		/// </summary>
		[EnumMember]
		Center = 0x04,
		/// <summary>
		/// Primary screen.
		/// </summary>
		[EnumMember]
		Primary = 0x10,
		/// <summary>
		/// All secondary screens.
		/// </summary>
		[EnumMember]
		All = 0xFF,
	}
}
