/*
 * Identifies the actions that on-screen buttons and keyboard events can raise, grouped by module
 * in comments. Values are implicit and sequential from Undefined (0), so inserting a member
 * anywhere but the end changes the numeric value of every later member.
 */
namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Commands used by on-screen buttons and keyboard events
	/// </summary>
	public enum Commands
	{
		Undefined,
		// Audiometer
		PresentSignal,
		PresentPermanentSignal,
		/// <summary>
		/// ToggleSession0 to ToggleSession4 are consecutive, so ToggleSession0 plus an index from 0
		/// to 4 yields the matching toggle.
		/// </summary>
		ToggleSession0, ToggleSession1, ToggleSession2, ToggleSession3, ToggleSession4,
		UseSinglePlot, UseDualPlot, ToggleSingleDualPlot,
		FrequencyUp, FrequencyDown,
		LevelDown, LevelUp,
		MaskingLevelDown, MaskingLevelUp,
		TestLevelUp, TestLevelDown, ToggleLockLevels,
		Back,
		ModuleBack,
		DeletePoint, DeleteCurve,
		ToggleShowPhonemes,
		ToggleShowBananaCurve,
		EarsideLeft, EarsideRight,
		ToggleShowHearingLossLevel,
		ToggleEarside,
		ToneSignal, WarbleSignal, NbnSignal, MicSignal, WaveSignal, CdSignal,
		StoreHeard, StoreNotHeard, StoreCouldNotTest, StoreDidNotTest,
		ToggleIsMasking,
		StopSignal, HardStopSignal, SoftStopSignal,
		ToggleSilentKeys, ClearData,
		ShowHelp, ShowMonitor, ShowTalkForward,

		// WDT
		ToggleQuickSinWord0, ToggleQuickSinWord1, ToggleQuickSinWord2, ToggleQuickSinWord3, ToggleQuickSinWord4,
		Next, 
		/// <summary>
		/// Score033 and Score066 hold ordinary sequential values, not fractional scores.
		/// </summary>
		Score0, Score1, Score033, Score066,

		// WIPs
		PlayCurrent,
		PlayNext,
		Start,
		StartMsc,
		Stop,
		ToggleStartStop, 

		// REM
		ToggleShowReferenceCurve, ToggleEqSpl,
		OnTopMode, CalibrateTube, ProbeGuide,
		CaptureImage, PauseCamera, 
		CaptureImageLeft, CaptureImageRight,
		DeleteImage, CaptureVideo,

		// Export
		Print, PrintDirect, PrintPreview,
		OpenFile,
		SaveFile, SaveFileAs,

		// Common
		ClipboardCopy, ClipboardCut, ClipboardPaste,

		// Params
		PrimaryScreen, LeftScreen, RightScreen,
		CenterScreen, AllScreens,

		// Skins
		Oem1, Oem2, Oem3, Oem4, Oem5,
		PatientView,
		Conformance, StopScreen,
	}
}
