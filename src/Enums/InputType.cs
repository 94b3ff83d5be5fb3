/*
 * Defines the input sources with fixed numeric values, plus predicates that group them by kind
 * (USB or microphone), by role (reference or probe), by ear side and by module (HIT or REM).
 */
using Seldavex.MvvmTools.Helpers.Implementations;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// The list of input types used in the system.
    /// Values are explicit so they can be stored; Reference starts at 100 and the following members
    /// count up from there (Coupler = 101 … TubeRight = 105).
    /// </summary>
    public enum InputType
    {
        Undefined = -1, Usb1 = 0, Mic1 = 1, Usb2 = 2, Mic2 = 3, TalkBack = 4,
        ToneGenerator1 = 40, ToneGenerator2 = 41,
        Reference = 100, Coupler, RefLeft, RefRight, TubeLeft, TubeRight,
    }
}
namespace Common.Interfaces.Enums
{
    public static class InputTypeExtensions
    {
        public static bool IsUsb(this InputType type) => type == InputType.Usb1 || type == InputType.Usb2;

        public static bool IsMicrophone(this InputType type) => type == InputType.Mic1 || type == InputType.Mic2;

        /// <summary>
        /// Each reference input has a probe counterpart: Reference with Coupler, RefLeft with
        /// TubeLeft, and RefRight with TubeRight.
        /// </summary>
        public static bool IsReference(this InputType inputType) => 
            inputType == InputType.Reference || inputType == InputType.RefLeft || inputType == InputType.RefRight;

        public static bool IsProbe(this InputType inputType) => 
            inputType == InputType.Coupler || inputType == InputType.TubeLeft || inputType == InputType.TubeRight;

        /// <summary>
        /// Reference and Coupler count as left, so the unsided HIT inputs report left and never
        /// right.
        /// </summary>
        public static bool IsLeft(this InputType inputType) => 
            inputType == InputType.Reference || inputType == InputType.Coupler || inputType == InputType.RefLeft || inputType == InputType.TubeLeft;

        public static bool IsRight(this InputType inputType) => 
            inputType == InputType.RefRight || inputType == InputType.TubeRight;

        /// <summary>
        /// IsHit and IsRem split the reference and probe inputs with no overlap. Reference and
        /// Coupler are HIT, and the four sided inputs are REM. USB, microphone and tone generator
        /// inputs are neither.
        /// </summary>
        public static bool IsHit(this InputType inputType) => 
            inputType == InputType.Coupler || inputType == InputType.Reference;

        public static bool IsRem(this InputType inputType) => 
            inputType == InputType.RefLeft || inputType == InputType.RefRight ||
            inputType == InputType.TubeLeft || inputType == InputType.TubeRight;
    }
}
