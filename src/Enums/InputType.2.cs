namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The list of input types used in the system
	/// </summary>
	public enum InputType
	{
		/// <summary>
		/// Undefined is zero; members are numbered in declaration order.
		/// </summary>
		Undefined,
		/// <summary>
		/// The USB 1 input
		/// </summary>
		Usb1,
		/// <summary>
		/// The USB 2 input
		/// </summary>
		Usb2,
		/// <summary>
		/// The mic 1 input
		/// </summary>
		Mic1,
		/// <summary>
		/// The mic 2 input
		/// </summary>
		Mic2,
		/// <summary>
		/// TalkBack has no doc comment; its value follows Mic2.
		/// </summary>
		TalkBack,
		/// <summary>
		/// The reference left input
		/// </summary>
		RefLeft,
		/// <summary>
		/// The tube left input
		/// </summary>
		TubeLeft,
		/// <summary>
		/// The reference right input
		/// </summary>
		RefRight,
		/// <summary>
		/// The tube right input
		/// </summary>
		TubeRight,
		/// <summary>
		/// The Reference input
		/// </summary>
		Reference,
		/// <summary>
		/// The Coupler input
		/// </summary>
		Coupler,
		/// <summary>
		/// The tone generators come last, after the coupler input.
		/// </summary>
		ToneGenerator1,
		ToneGenerator2,
	}
}
