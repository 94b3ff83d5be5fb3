/*
 * Packs a plot symbol's traits into one uint, with each trait in its own bit group. The Mask
 * members select a whole group; for example, value & TransducerMask yields the transducer bits.
 */
using System;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Diffent symbols
	/// </summary>
	[Flags]
	public enum SymbolKey : uint
	{
		Undefined = 0,

		// Earsides
		Left		= 0x0001,
		Right		= 0x0002,
		Both		= Left | Right,

		// Threshold types
		ThresholdHearing= 0x00010,
		ThresholdUCL	= 0x00020,
		ThresholdMCL	= 0x00040,
		ThresholdSDT	= 0x00080,
		ThresholdMask	= ThresholdSDT | ThresholdMCL | ThresholdUCL | ThresholdHearing,

		// Transducer types		
		TransducerAC	= 0x00100,
		TransducerBC	= 0x00200,
		TransducerFF	= 0x00400,
		TransducerMask	= TransducerFF | TransducerBC | TransducerAC,

		// WIPS
		StatusHeard		= 0x01000,
		StatusNotHeard	= 0x02000,
		StatusDidNotTest= 0x04000,
		StatusCouldNotTest=0x8000,

		NotHeardStatusMask = StatusCouldNotTest | StatusDidNotTest | StatusNotHeard,
		StatusMask		= StatusHeard | NotHeardStatusMask,

		// Masking and aided states
		IsMasked		= 0x10000,
		IsAided			= 0x20000,

		// Others
		HaveAltMasking	= 0x100000,

		// Curve states
		IsOverlap = 0x40000000,
		/// <summary>
		/// 0x80000000 needs the uint base type, because it does not fit a signed int enum.
		/// </summary>
		IsOverlay = 0x80000000,
	}
}
