using Common.Interfaces.Enums;

namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Extension methods for the <see cref="InputPinType"/> enum.
    /// </summary>
    public static class InputPinTypeExtensions
    {
        /// <summary>
        /// Extracts the side, left or right, from a hardware pin type symbol.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>The pin side identifier, 0 or 1.  If no identifier is present, -1 is returned.</returns>
        public static int Side(this InputPinType type)
        {
            // Only the listed pins map to a side, and any other pin gives -1. Note that RefLeft
            // and RefRight both return 0 and TubeLeft and TubeRight both return 1, so for REM pins
            // the value tells reference from tube, not left from right.
            switch (type)
            {
                case InputPinType.Usb1:
                case InputPinType.Mic1:
                case InputPinType.RefLeft:
                case InputPinType.RefRight:
                case InputPinType.Reference:
                    return 0;

                case InputPinType.Usb2:
                case InputPinType.Mic2:
                case InputPinType.TubeLeft:
                case InputPinType.TubeRight:
                case InputPinType.Coupler:
                    return 1;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Indicates if this is a USB audio type.
        /// </summary>
        /// <param name="type">The input pin type.</param>
        /// <returns>Whether or not the pin type is a USB audio type</returns>
        public static bool IsUsb(this InputPinType type)
        {
            return type == InputPinType.Usb1 || type == InputPinType.Usb2;
        }

        /// <summary>
        /// Indicates if this is a microphone audio type.
        /// </summary>
        /// <param name="type">The input pin type.</param>
        /// <returns>Whether or not the pin type is a microphone</returns>
        public static bool IsMicrophone(this InputPinType type)
        {
            return type == InputPinType.Mic1 || type == InputPinType.Mic2;
        }

        /// <summary>
        /// Indicates if this is a real ear measurement input type.
        /// </summary>
        /// <param name="type">The input pin type.</param>
        /// <returns>Whether or not the pin type is used to measure the real ear</returns>
        public static bool IsRem(this InputPinType type)
        {
            // Range check on the enum's numeric order, so it relies on all REM pins lying between
            // RefLeft and TubeRight.
            return (type >= InputPinType.RefLeft && type <= InputPinType.TubeRight);
        }

        /// <summary>
        /// Indicates if this is a HIT measurement input type.
        /// </summary>
        /// <param name="type">The input pin type.</param>
        /// <returns>Whether or not the pin type is used to measure with an programming interface</returns>
        public static bool IsHit(this InputPinType type)
        {
            // Coupler and Reference are the HIT pins. They also get side values 1 and 0 in Side.
            return type == InputPinType.Coupler || type == InputPinType.Reference;
        }
    }

    /// <summary>
    /// Extension methods for the <see cref="OutputPinType"/> enum.
    /// </summary>
    public static class OutputPinTypeExtensions
    {
        /// <summary>
        /// Returns the output type of an <see cref="OutputPinType"/>.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>An OutputPinType with removed side identifiers</returns>
        public static OutputPinType Output(this OutputPinType type)
        {
            // OutputPinType is used as a flags value: clearing the Left and Right bits (Both)
            // leaves only the output kind.
            return type & ~OutputPinType.Both;
        }

        /// <summary>
        /// Returns the earside type of an <see cref="OutputPinType"/>.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>An OutputPinType with no output identifiers</returns>
        public static OutputPinType Side(this OutputPinType type)
        {
            // Keeps only the Left and Right bits.
            return type & OutputPinType.Both;
        }

        /// <summary>
        /// Translates an <see cref="OutputPinType"/> to <see cref="Common.Interfaces.Enums.Earside"/>.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>The earside or Undefined if no side ids are present</returns>
        public static Common.Interfaces.Enums.Earside Earside(this OutputPinType type)
        {
            var side = type.Side();

            // Both is checked first, because a value with both bits set would otherwise match
            // Left.
            if ((side & OutputPinType.Both) == OutputPinType.Both)
            {
                return Common.Interfaces.Enums.Earside.Both;
            }

            if ((side & OutputPinType.Left) == OutputPinType.Left)
            {
                return Common.Interfaces.Enums.Earside.Left;
            }

            if ((side & OutputPinType.Right) == OutputPinType.Right)
            {
                return Common.Interfaces.Enums.Earside.Right;
            }

            return Common.Interfaces.Enums.Earside.Undefined;
        }

        /// <summary>
        /// Indicates whether this identifier is an AC output.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>True if it is an AC pin</returns>
        public static bool IsAC(this OutputPinType type)
        {
            // True if either AC bit is set, so combined flag values also count.
            return (type & (OutputPinType.AC1 | OutputPinType.AC2)) != 0;
        }

        /// <summary>
        /// Indicates whether this identifier is a BC output.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>True if it is a BC pin</returns>
        public static bool IsBC(this OutputPinType type)
        {
            return (type & (OutputPinType.BC)) != 0;
        }

        /// <summary>
        /// Free-field output, which may be the plain or the amplified FF pin.
        /// </summary>
        public static bool IsFF(this OutputPinType outputType)
        {
            return (outputType & (OutputPinType.FF | OutputPinType.FFAmp)) != 0;
        }

        /// <summary>
        /// Indicates whether this identifier is a transducer output.
        /// </summary>
        /// <param name="type">The pin type.</param>
        /// <returns>True if it is a transducer pin</returns>
        public static bool IsTransducer(this OutputPinType type)
        {
            // True for any AC, BC or FF output. Other outputs, such as those carrying only side
            // bits, return false.
            return IsAC(type) || IsBC(type) || IsFF(type);
        }
    }
}
