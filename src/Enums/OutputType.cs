/*
 * Bit flags for outputs. Each low bit picks one output, from AC1 (0x1) to USB2 (0x200). Bits
 * 0x20000000 and 0x40000000 mark the left and right sides. The sided members combine one output
 * bit with one side bit; for example, BCLeft is 0x20000004.
 */
using System;

namespace Common.Interfaces.Enums
{
	#region Output
	[Flags]
	public enum OutputType
	{
		Undefined = 0,

		AC1 = 0x00000001, 
		AC1Left = Left | AC1, 
		AC1Right = Right | AC1,

		AC2 = 0x00000002, 
		AC2Left = Left | AC2, 
		AC2Right = Right | AC2,

		BC = 0x00000004, 
		BCLeft = Left | BC, 
		BCRight = Right | BC,

		FF = 0x00000008,
		FFLeft = Left | FF,
		FFRight = Right | FF,
		
		FFAmp = 0x00000010,
		FFAmpLeft = Left | FFAmp,
		FFAmpRight = Right | FFAmp,
		
		MonitorHeadset = 0x00000020, 
		MonitorHeadsetLeft = Left | MonitorHeadset, 
		MonitorHeadsetRight = Right | MonitorHeadset,

		ClientHeadset = 0x00000040, 
		ClientHeadsetLeft = Left | ClientHeadset, 
		ClientHeadsetRight = Right | ClientHeadset,

		TeleLoop = 0x00000080,
		TeleLoopLeft = Left | TeleLoop,
		TeleLoopRight = Right | TeleLoop,

		USB1 = 0x00000100,
		USB1Left = Left | USB1,
		USB1Right = Right | USB1,
		
		USB2 = 0x00000200,
		USB2Left = Left | USB2,
		USB2Right = Right | USB2,

		Left = 0x20000000,

		Right = 0x40000000,

		/// <summary>
		/// Both, and its alias Side, sets both side bits (0x60000000), so value &amp; Side isolates
		/// a value's side part.
		/// </summary>
		Both = Left | Right,
		Side = Both,
	}
	#endregion
}
