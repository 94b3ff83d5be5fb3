/*
 * Looks up fixed per-module facts: how sessions split by ear, which module's hardware is used,
 * where data is stored, which modules depend on which, which print templates fit, a Guid for each
 * module and numeric data format codes. All methods are pure switches or table lookups with no
 * mutable state. The format-code methods first pass the id through DataSaveIn, so Lsm is answered
 * as Rem. Unlisted values are handled per method: some fall back to a default, DependsOn returns
 * null, and others throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Interfaces.Enums
{
    public static class ModuleIdExtensions
    {
        /// <summary>
        /// Read-only table used in both directions by GetGuidFromEnum and GetEnumFromGUID; Lsm,
        /// Undefined and any other id not listed have no entry.
        /// </summary>
        private static readonly Dictionary<ModuleId, Guid> EnumGuidDictionary = new Dictionary<ModuleId, Guid>()
        {
            { ModuleId.Aud, new Guid("{3ccd6889-9294-4976-9c8b-3ee7163214c8}") },
            { ModuleId.Rem, new Guid("{16c5cc84-60a9-4974-b153-71651dd38ac3}") },
            { ModuleId.Lsm, new Guid("{aa240bfc-ba00-4c37-9116-25e4c6609fb0}") },
            { ModuleId.Hit, new Guid("{298afecb-7791-4c74-83c7-915ff59ba74c}") },
            { ModuleId.Imp, new Guid("{afab9535-79e2-45a8-96e9-6f102da0b92c}") },
            { ModuleId.Vo, new Guid("{01be50e4-9689-4b80-a507-500976a1f25d}") },
            { ModuleId.HlsMha, new Guid("{fc64fcc1-8e46-42f0-9dc2-6bb10fdec904}") },
            { ModuleId.Tinnitus, new Guid("{65a94b85-7c0e-4286-8842-a1eed888e9d2}") },
            { ModuleId.VROA, new Guid("{fb6b3054-2228-4d24-b7d1-1573ab8510f7}") },
            { ModuleId.VNG, new Guid("{8A36AC2F-DF9C-46AA-9A42-9FFE71CE91C7}") },
        };

        /// <summary>
        /// Two entries (Left, Right) mean one session per ear, a single Both means one shared
        /// session, and an empty array means none. Values not named get Both through default; where
        /// default sits among the cases does not affect matching.
        /// </summary>
        public static IEnumerable<Earside> EarsideForSessions(this ModuleId moduleId)
        {
            switch (moduleId)
            {
                case ModuleId.Rem:
                case ModuleId.Lsm:
                case ModuleId.Imp:
                case ModuleId.Hit:
                case ModuleId.Vo:
                    return new[] { Earside.Left, Earside.Right };
                case ModuleId.Aud:
                case ModuleId.Tinnitus:
                case ModuleId.VROA:
                case ModuleId.VNG:
                    return new[] { Earside.Both };
                default:
                    return new[] { Earside.Both };
                case ModuleId.Undefined:
                case ModuleId.HlsMha:
                    return new Earside[0];
            }
        }

        /// <summary>
        /// True only for a single Both entry. Example: Aud gives {Both}, so true; Rem gives {Left,
        /// Right}, so false; HlsMha gives an empty array, so false.
        /// </summary>
        public static bool IsSingleSessionPerEarside(this ModuleId moduleId)
        {
            var sessions = EarsideForSessions(moduleId).ToList();
            return sessions.Count == 1 && sessions[0].IsDualSide();
        }

        /// <summary>
        /// False only for Aud; every other id, Undefined included, returns true.
        /// </summary>
        public static bool LoadOldSession(this ModuleId moduleId)
        {
            if (moduleId == ModuleId.Aud)
                return false;
            return true;
        }

        /// <summary>
        /// Lsm uses Rem's hardware; HlsMha, Tinnitus and VROA use Aud's; Imp, Vo, VNG and Undefined
        /// get Undefined. Any other value throws ArgumentOutOfRangeException, so a new module needs
        /// its own case here.
        /// </summary>
        public static ModuleId HardwareNeeded(this ModuleId moduleId)
        {
            switch (moduleId)
            {
                case ModuleId.Aud:
                    return ModuleId.Aud;
                case ModuleId.Lsm:
                case ModuleId.Rem:
                    return ModuleId.Rem;
                case ModuleId.Hit:
                    return ModuleId.Hit;
                case ModuleId.HlsMha:
                    return ModuleId.Aud;
                case ModuleId.Tinnitus:
                    return ModuleId.Aud;
                case ModuleId.VROA:
                    return ModuleId.Aud;                
                case ModuleId.Undefined:
                case ModuleId.Imp:
                case ModuleId.Vo:
                case ModuleId.VNG:
                    return ModuleId.Undefined;
                default:
                    throw new ArgumentOutOfRangeException(nameof(moduleId), moduleId, null);
            }
        }

        /// <summary>
        ///     Gets the module id where session and test data is saved.
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        public static ModuleId BaseModuleId(this ModuleId moduleId)
        {
            // Redirects Lsm to Rem and VROA to Aud, while Parent and DataSaveIn redirect Lsm
            // alone.
            switch (moduleId)
            {
                case ModuleId.Lsm:
                    return ModuleId.Rem;
                case ModuleId.VROA:
                    return ModuleId.Aud;
                default:
                    return moduleId;
            }
        }

        /// <summary>
        ///     Gets the module dependencies. These are modules where test results need to be
        ///     shared with other modules.
        /// </summary>
        /// <param name="moduleId"></param>
        /// <returns></returns>
        public static List<ModuleId> DependsOn(this ModuleId moduleId)
        {
            // Every module other than Lsm, Hit and VROA gets null rather than an empty list, so
            // callers must check for null before iterating.
            switch (moduleId)
            {
                case ModuleId.Lsm:
                case ModuleId.Hit:
                    return new List<ModuleId> { ModuleId.Rem };
                case ModuleId.VROA:
                    return new List<ModuleId> { ModuleId.Aud };
                default:
                    return null;
            }
        }

        /// <summary>
        /// VROA prints with either an Aud or a VROA template; every other module needs a template
        /// of its own id, so Aud with a VROA template gives false.
        /// </summary>
        public static bool IsPrintSupported(this ModuleId moduleId, ModuleId templateModuleId)
        {
            switch (moduleId)
            {
                case ModuleId.VROA:
                    return templateModuleId == ModuleId.Aud || templateModuleId == ModuleId.VROA;
                default:
                    return moduleId == templateModuleId;
            }
        }

        public static ModuleId Parent(this ModuleId moduleId)
        {
            if (moduleId == ModuleId.Lsm)
                return ModuleId.Rem;
            return moduleId;
        }

        public static ModuleId DataSaveIn(this ModuleId moduleId)
        {
            if (moduleId == ModuleId.Lsm)
                return ModuleId.Rem;
            return moduleId;
        }

        /// <summary>
        /// Linear scan; an id with no entry, such as Lsm, returns default(Guid) instead of
        /// throwing.
        /// </summary>
        public static Guid GetGuidFromEnum(this ModuleId moduleId)
        {
            return EnumGuidDictionary.FirstOrDefault(x => x.Key == moduleId).Value;
        }

        /// <summary>
        /// An unknown Guid returns default(ModuleId), the enum's zero value, without an error.
        /// </summary>
        public static ModuleId GetEnumFromGUID(this Guid moduleGuid)
        {
            return EnumGuidDictionary.FirstOrDefault(x => x.Value == moduleGuid).Key;
        }

        /// <summary>
        /// Not routed through DataSaveIn, so Lsm, Undefined, HlsMha and VNG throw
        /// ArgumentException. Tinnitus and Vo return a one-element array holding 0.
        /// </summary>
        public static short[] SupportedNoahFormats(this ModuleId moduleId)
        {
            switch (moduleId)
            {
                case ModuleId.Aud:
                case ModuleId.VROA:
                    return new short[] { 502, 500 };
                case ModuleId.Rem:
                case ModuleId.Hit: 
                    return new short[] { 500 };
                case ModuleId.Imp:
                    return new short[] { 501, 500 };
                case ModuleId.Tinnitus:
                    return new short[1];
                case ModuleId.Vo:
                    return new short[1];
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lsm maps to Rem and gets 500. The compatible flag matters only for Aud, VROA and Imp:
        /// Aud gives 502, or 500 when compatible; Imp gives 501 or 500. Undefined, HlsMha and VNG
        /// throw.
        /// </summary>
        public static short ToNoahFormat(this ModuleId moduleId, bool compatible = false)
        {
            switch (moduleId.DataSaveIn())
            {
                case ModuleId.Aud:
                case ModuleId.VROA:
                    return (short)(compatible ? 500 : 502);
                case ModuleId.Rem:
                    return 500;
                case ModuleId.Hit:
                    return 500;
                case ModuleId.Imp:
                    return (short)(compatible ? 500 : 501);
                case ModuleId.Tinnitus:
                    return 0;
                case ModuleId.Vo:
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Same routing as ToNoahFormat: 200 for Aud, VROA, Rem, Lsm and Hit, 100 for Imp, 0 for
        /// Tinnitus and Vo; other ids throw.
        /// </summary>
        public static short ToLegacyNoahFormat(this ModuleId moduleId)
        {
            switch (moduleId.DataSaveIn())
            {
                case ModuleId.Aud:
                case ModuleId.VROA:
                case ModuleId.Rem:
                case ModuleId.Hit:
                    return 200;
                case ModuleId.Imp:
                    return 100;
                case ModuleId.Tinnitus:
                case ModuleId.Vo:
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
