using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extensions to work with output type.
    /// </summary>
    public static class OutputTypeExtensions
    {
        /// <summary>
        /// Gets the localized string for the OutputType enum.
        /// </summary>
        public static string LocalizedString(this OutputType type)
        {
            // A null parameter selects the long text. A non-string result comes back as null.
            return EnumLocalizationConverter.Convert(type, typeof(string), null, null) as string;
        }

        /// <summary>
        /// Gets the short localized string for the OutputType enum.
        /// Currently used in the data grids.
        /// </summary>
        public static string ShortLocalizedString(this OutputType outputType)
        {
            return EnumLocalizationConverter.Convert(outputType, typeof(string), "short", null) as string;
        }

        /// <summary>
        /// Gets the output part from the output type.
        /// </summary>
        public static OutputType Output(this OutputType type)
        {
            // Removes the side bits, leaving only the output kind. This assumes Both equals Left |
            // Right.
            return type & ~OutputType.Both;
        }

        /// <summary>
        /// Gets the Side part from the output type.
        /// </summary>
        public static OutputType Side(this OutputType type)
        {
            return type & OutputType.Both;
        }

        /// <summary>
        /// Gets the Earside from the side part from the output type
        /// </summary>
        public static Earside Earside(this OutputType type)
        {
            // Both is checked first, because a value with both bits would also match Left and
            // Right.
            if ((type & OutputType.Both) == OutputType.Both) return Interfaces.Enums.Earside.Both;
            if ((type & OutputType.Left) == OutputType.Left) return Interfaces.Enums.Earside.Left;
            if ((type & OutputType.Right) == OutputType.Right) return Interfaces.Enums.Earside.Right;
            return Interfaces.Enums.Earside.Undefined;
        }

        /// <summary>
        /// No side bits at all counts as both sides.
        /// </summary>
        public static bool IsLikeBoth(this OutputType type)
        {
            type &= OutputType.Both;
            return type == 0 || type == OutputType.Both;
        }

        /// <summary>
        /// Sets the earsides for the output type.
        /// </summary>
        /// <remarks>
        /// If the current earside is both, then it will
        /// stay both.
        /// </remarks>
        public static OutputType SetEarside(this OutputType type, Earside earside)
        {
            // Existing side bits are always dropped first, so the result has only the new side.
            return type.Output().AddEarside(earside);
        }

        /// <summary>
        /// Sets the earsides part for the output type.
        /// </summary>
        public static OutputType SetEarside(this OutputType type, OutputType earsideType)
        {
            return type.SetEarside(earsideType.Earside());
        }

        /// <summary>
        /// Adds the earsides for the output type.
        /// </summary>
        /// <remarks>
        /// If the current earside is right, and the added earside
        /// is left then the new earside will be both.
        /// </remarks>
        public static OutputType AddEarside(this OutputType type, Earside earside)
        {
            // Sides are ORed in, so Right plus Left becomes Both. Values such as Same or Opposite
            // throw.
            switch (earside)
            {
                case Interfaces.Enums.Earside.Left:
                    return type | OutputType.Left;
                case Interfaces.Enums.Earside.Right:
                    return type | OutputType.Right;
                case Interfaces.Enums.Earside.Both:
                    return type | OutputType.Left | OutputType.Right;
                case Interfaces.Enums.Earside.Undefined:
                    return type;
                default:
                    throw new System.ArgumentException(@"Earside must be undefined, left, right or both");
            }
        }

        public static bool IsFF(this OutputType outputType)
        {
            return (outputType & (OutputType.FF | OutputType.FFAmp)) != 0;
        }

        /// <summary>
        /// Checks if the device output is a free field type
        /// </summary>
        public static bool IsFreeField(this OutputType type)
        {
            return type.IsFF();
        }

        /// <summary>
        /// Checks if the device output is a powered free field type
        /// </summary>
        public static bool IsPoweredFF(this OutputType type)
        {
            return (type & OutputType.FFAmp) == OutputType.FFAmp;
        }

        /// <summary>
        /// Checks if the device output is an air conductor type (including free field).
        /// </summary>
        public static bool IsAir(this OutputType type)
        {
            return type.IsAC() || type.IsFF();
        }

        /// <summary>
        /// Checks if the device output is an air conductor type.
        /// </summary>
        public static bool IsAC(this OutputType type)
        {
            return (type & (OutputType.AC1 | OutputType.AC2)) != 0;
        }

        /// <summary>
        /// Checks if the device output is a bone conductor type.
        /// </summary>
        public static bool IsBC(this OutputType type)
        {
            return (type & OutputType.BC) != 0;
        }

        /// <summary>
        /// Checks if the device output is any type of transducer.
        /// </summary>
        public static bool IsTransducer(this OutputType type)
        {
            return type.IsAC() || type.IsBC() || type.IsFF();
        }

        /// <summary>
        /// Checks if the device output is any type of playback transducer,
        /// e.g. for sweeping, playback machine sources *test vs substitute.
        /// </summary>
        public static bool IsPlayback(this OutputType type)
        {
            return type.IsAir() || (type & OutputType.ClientHeadset) != 0;
        }

        /// <summary>
        /// Checks if the device output is TeleLoop type.
        /// </summary>
        public static bool IsTeleLoop(this OutputType type)
        {
            return (type & OutputType.TeleLoop) != 0;
        }

        /// <summary>
        /// Checks if the device output is monophonic.
        /// </summary>
        public static bool IsMonophonic(this OutputType type)
        {
            return type.IsBC();
        }

        /// <summary>
        /// Checks if the device output can be assigned with the specified transducer type.
        /// </summary>
        public static bool CanAssignTransducer(this OutputType outputType, TransducerType transducerType,
            TransducerFlags transducerFlags = Interfaces.Enums.TransducerFlags.None)
        {
            switch (transducerType)
            {
                case Interfaces.Enums.TransducerType.AC:
                    return outputType.IsAC();

                case Interfaces.Enums.TransducerType.BC:
                    return outputType.IsBC();

                case Interfaces.Enums.TransducerType.FF:
                    // For FF, the powered flag must match on both sides. A plain FF output will
                    // not take a powered transducer, and FFAmp will not take a plain one.
                    return outputType.IsFF() && outputType.IsPoweredFF() == transducerFlags.IsPowered();
            }

            return false;
        }

        /// <summary>
        /// Gets the transducer type from the output type.
        /// </summary>
        public static TransducerType TransducerType(this OutputType type)
        {
            // This matches the exact output value, so an output with more than one kind bit set
            // gives Undefined.
            switch (type.Output())
            {
                case OutputType.AC1:
                case OutputType.AC2:
                    return Interfaces.Enums.TransducerType.AC;

                case OutputType.BC:
                    return Interfaces.Enums.TransducerType.BC;

                case OutputType.FF:
                case OutputType.FFAmp:
                    return Interfaces.Enums.TransducerType.FF;
                default:
                    return Interfaces.Enums.TransducerType.Undefined;
            }
        }

        /// <summary>
        /// Gets the transducer flags form the output type.
        /// </summary>
        public static TransducerFlags TransducerFlags(this OutputType type)
        {
            TransducerFlags transducerFlags = Interfaces.Enums.TransducerFlags.None;
            switch (type.Output())
            {
                case OutputType.BC: 
                    transducerFlags |= Interfaces.Enums.TransducerFlags.Mono;
                    break;
                case OutputType.FFAmp:
                    transducerFlags |= Interfaces.Enums.TransducerFlags.Powered;
                    break;
            }
            return transducerFlags;
        }

        /// <summary>
        /// Get transducer type index of audiometric white noise based on the output type
        /// </summary>
        public static int OutputIndex(this OutputType type)
        {
            // AC2 maps to index 1. Every other output, including BC and FF, maps to 0.
            return type.Output() == OutputType.AC2 ? 1 : 0;
        }
    }
}
