/*
 * Packs a symbol's attributes into one SymbolKey flags value and reads them back. Yes/no
 * attributes (overlay, masked, alternate masking, aided) are single flags that the Add methods
 * only set, never clear. Status, threshold type, transducer and earside each occupy a masked
 * field; their Add methods clear that field before writing, so a new value replaces the old one,
 * and their To methods read the field back, returning Undefined for combinations not listed.
 * Create builds a full key by chaining these Add calls.
 */
namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extension methods for <see cref="SymbolKey"/> enum.
    /// </summary>
    public static class SymbolKeyExtensions
    {
        #region Overlay.

        /// <summary>
        /// Requires every bit of IsOverlay, unlike IsNotHeardStatus and the threshold tests, which
        /// accept any matching bit.
        /// </summary>
        public static bool IsOverlay(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsOverlay) == SymbolKey.IsOverlay;
        }

        public static bool IsOverlap(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsOverlap) == SymbolKey.IsOverlap;
        }

        /// <summary>
        /// Passing false ORs in zero, so an overlay flag already set stays set.
        /// </summary>
        public static SymbolKey AddIsOverlay(this SymbolKey symbolKey, bool isOverlay)
        {
            return symbolKey | (isOverlay ? SymbolKey.IsOverlay : 0);
        }

        #endregion

        #region Masking.

        public static bool IsMasked(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsMasked) == SymbolKey.IsMasked;
        }

        public static SymbolKey AddIsMasked(this SymbolKey symbolKey, bool isMasked)
        {
            return symbolKey | (isMasked ? SymbolKey.IsMasked : 0);
        }

        public static bool HaveAltMasking(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.HaveAltMasking) == SymbolKey.HaveAltMasking;
        }

        /// <summary>
        /// With HaveAltMasking set, HaveMasked and HaveUnmasked both return true, so they are not
        /// opposites. Example: IsMasked clear plus alt masking gives true from each.
        /// </summary>
        public static bool HaveMasked(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsMasked) != 0 || symbolKey.HaveAltMasking();
        }

        public static bool HaveUnmasked(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsMasked) == 0 || symbolKey.HaveAltMasking();
        }

        public static SymbolKey AddAltMasking(this SymbolKey symbolKey, bool haveAltMasking)
        {
            return symbolKey | (haveAltMasking ? SymbolKey.HaveAltMasking : 0);
        }

        #endregion

        #region Status.

        /// <summary>
        /// True when any bit of NotHeardStatusMask is present, not only when all are.
        /// </summary>
        public static bool IsNotHeardStatus(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.NotHeardStatusMask) != 0;
        }

        #endregion

        #region Aided.

        public static bool IsAided(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.IsAided) == SymbolKey.IsAided;
        }

        public static SymbolKey AddIsAided(this SymbolKey symbolKey, bool isAided)
        {
            return symbolKey | (isAided ? SymbolKey.IsAided : 0);
        }

        #endregion

        #region Threshold.

        public static bool IsMclUcl(this SymbolKey symbolKey)
        {
            // A bit test against the UCL and MCL values, not an exact comparison of the
            // ThresholdMask field as ToThresholdType makes.
            return (symbolKey & (SymbolKey.ThresholdUCL | SymbolKey.ThresholdMCL)) != 0;
        }

        public static bool IsSDT(this SymbolKey symbolKey)
        {
            return (symbolKey & SymbolKey.ThresholdSDT) != 0;
        }

        #endregion

        #region Symbol key to class/enum additions.

        public static AudStatus ToStatus(this SymbolKey symbolKey)
        {
            switch (symbolKey & SymbolKey.StatusMask)
            {
                case SymbolKey.StatusHeard:
                    return AudStatus.Heard;
                case SymbolKey.StatusNotHeard:
                    return AudStatus.NoResponse;
                case SymbolKey.StatusDidNotTest:
                    return AudStatus.DidNotTest;
                case SymbolKey.StatusCouldNotTest:
                    return AudStatus.CouldNotTest;
                default:
                    return AudStatus.Undefined;
            }
        }

        /// <summary>
        /// NotHeard and NoResponse share StatusNotHeard, so NotHeard read back through ToStatus
        /// becomes NoResponse.
        /// </summary>
        public static SymbolKey AddStatus(this SymbolKey symbolKey, AudStatus status)
        {
            // Without this clear, a new status would be ORed onto the old bits and could read back
            // as Undefined; an unlisted status leaves the field cleared.
            symbolKey &= ~(SymbolKey.StatusMask); // delete status before co creating new married status.
            switch (status)
            {
                case AudStatus.Heard:
                    return symbolKey | SymbolKey.StatusHeard;
                case AudStatus.NotHeard:
                case AudStatus.NoResponse:
                    return symbolKey | SymbolKey.StatusNotHeard;
                case AudStatus.DidNotTest:
                    return symbolKey | SymbolKey.StatusDidNotTest;
                case AudStatus.CouldNotTest:
                    return symbolKey | SymbolKey.StatusCouldNotTest;
                default:
                    return symbolKey;
            }
        }

        public static ThresholdType ToThresholdType(this SymbolKey symbolKey)
        {
            switch (symbolKey & SymbolKey.ThresholdMask)
            {
                case SymbolKey.ThresholdHearing:
                    return ThresholdType.Threshold;
                case SymbolKey.ThresholdUCL:
                    return ThresholdType.UCL;
                case SymbolKey.ThresholdMCL:
                    return ThresholdType.MCL;
                case SymbolKey.ThresholdSDT:
                    return ThresholdType.SDT;
                default:
                    return ThresholdType.Undefined;
            }
        }

        public static SymbolKey AddThresholdType(this SymbolKey symbolKey, ThresholdType thresholdType)
        {
            // Clears the threshold field so the new type replaces the old; Undefined or an
            // unlisted type leaves it cleared.
            symbolKey &= ~(SymbolKey.ThresholdMask);
            switch (thresholdType)
            {
                case ThresholdType.Threshold:
                    return symbolKey | SymbolKey.ThresholdHearing;
                case ThresholdType.UCL:
                    return symbolKey | SymbolKey.ThresholdUCL;
                case ThresholdType.MCL:
                    return symbolKey | SymbolKey.ThresholdMCL;
                case ThresholdType.SDT:
                    return symbolKey | SymbolKey.ThresholdSDT;
                default:
                    return symbolKey;
            }
        }

        public static TransducerType ToTransducerType(this SymbolKey symbolKey)
        {
            switch (symbolKey & SymbolKey.TransducerMask)
            {
                case SymbolKey.TransducerAC:
                    return TransducerType.AC;
                case SymbolKey.TransducerBC:
                    return TransducerType.BC;
                case SymbolKey.TransducerFF:
                    return TransducerType.FF;
                default:
                    return TransducerType.Undefined;
            }
        }

        public static SymbolKey AddTransducerType(this SymbolKey symbolKey, TransducerType transducerType)
        {
            // Clears the transducer field first, so Undefined or an unlisted type removes any
            // existing transducer.
            symbolKey &= ~(SymbolKey.TransducerMask);
            switch (transducerType)
            {
                case TransducerType.AC:
                    return symbolKey | SymbolKey.TransducerAC;
                case TransducerType.BC:
                    return symbolKey | SymbolKey.TransducerBC;
                case TransducerType.FF:
                    return symbolKey | SymbolKey.TransducerFF;
                default:
                    return symbolKey;
            }
        }

        public static Earside ToEarside(this SymbolKey symbolKey)
        {
            // SymbolKey.Both serves as the earside mask; the masked bits must equal Right, Left or
            // Both exactly, and anything else gives Undefined.
            switch (symbolKey & SymbolKey.Both)
            {
                case SymbolKey.Right:
                    return Earside.Right;
                case SymbolKey.Left:
                    return Earside.Left;
                case SymbolKey.Both:
                    return Earside.Both;
                default:
                    return Earside.Undefined;
            }
        }


        public static SymbolKey AddEarside(this SymbolKey symbolKey, Earside earside)
        {
            // Clears the earside field so a new earside replaces the old; Undefined or an unlisted
            // value leaves it cleared.
            symbolKey &= ~(SymbolKey.Both);
            switch (earside)
            {
                case Earside.Left:
                    return symbolKey | SymbolKey.Left;
                case Earside.Right:
                    return symbolKey | SymbolKey.Right;
                case Earside.Both:
                    return symbolKey | SymbolKey.Both;
                default:
                    return symbolKey;
            }
        }

        #endregion

        /// <summary>
        /// A null transducer becomes AC and a null threshold becomes Threshold, but a null status
        /// reaches AddStatus as default(AudStatus); Heard applies only when the argument is
        /// omitted. Example: Create(Earside.Left) gives Left, AC, Threshold and Heard with no
        /// masked, aided, overlay or alternate masking flags.
        /// </summary>
        public static SymbolKey Create(Earside earside, bool isMasked = false,
            TransducerType? transducerType = null, ThresholdType? thresholdType = null,
            AudStatus? status = AudStatus.Heard, bool isAided = false,
            bool isOverlay = false, bool haveAltMasking = false)
        {
            // Starts from the masked flag or zero; each later call writes one attribute on top.
            SymbolKey symbolKey = isMasked ? SymbolKey.IsMasked : 0;

            symbolKey = symbolKey.AddEarside(earside);
            symbolKey = symbolKey.AddTransducerType(transducerType ?? TransducerType.AC);
            symbolKey = symbolKey.AddThresholdType(thresholdType ?? ThresholdType.Threshold);
            symbolKey = symbolKey.AddIsAided(isAided);
            symbolKey = symbolKey.AddIsOverlay(isOverlay);
            symbolKey = symbolKey.AddAltMasking(haveAltMasking);
            symbolKey = symbolKey.AddStatus(status.GetValueOrDefault());
            return symbolKey;
        }
    }
}
