/*
 * Groups FittingPrescriptionType values into dynamic, static and custom sets, and decides which
 * fitting tests each type supports. The Get methods run every enum value from Enum.GetValues
 * through one of these predicates and return a new list. GetPrescriptionTypes(TestId) picks the
 * REIG, REAR/REAG or HIT list and returns null for any other test. When includeCustom is false,
 * CustomStatic and CustomDynamic are dropped from each filtered list.
 */
using System.Collections.Generic;
using System.Linq;
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
    public static class FittingPrescriptionTypeExtensions
    {
        /// <summary>
        /// Passes a null parameter to the localization converter and returns its string.
        /// </summary>
        public static string ToLocalString(this FittingPrescriptionType type) => EnumLocalizationConverter.Convert(type, null);

        public static bool IsDynamic(this FittingPrescriptionType type) => type is 
            FittingPrescriptionType.Dsl or 
            FittingPrescriptionType.NalNl1 or
            FittingPrescriptionType.NalNl2 or
            FittingPrescriptionType.CustomDynamic;

        /// <summary>
        /// Static types are the inclusive numeric range from DSLCochlear to CM3, so any value
        /// declared between them counts, plus CustomStatic.
        /// </summary>
        public static bool IsStatic(this FittingPrescriptionType type) => type is
            >= FittingPrescriptionType.DSLCochlear and <= FittingPrescriptionType.CM3 or
            FittingPrescriptionType.CustomStatic;

        public static bool IsCustom(this FittingPrescriptionType type) => type is
            FittingPrescriptionType.CustomStatic or
            FittingPrescriptionType.CustomDynamic;

        /// <summary>
        /// REIG accepts any dynamic or static type.
        /// </summary>
        public static bool IsReigFittingSupported(this FittingPrescriptionType type, bool includeCustom = false) => 
            (type.IsDynamic() || type.IsStatic()) && (includeCustom || !type.IsCustom());

        /// <summary>
        /// REAR accepts dynamic types plus MSS, but no other static type.
        /// </summary>
        public static bool IsRearFittingSupported(this FittingPrescriptionType type, bool includeCustom = false) => 
            (type.IsDynamic() || type == FittingPrescriptionType.MSS) && (includeCustom || !type.IsCustom());

        /// <summary>
        /// Only NalNl1, NalNl2 and Dsl qualify for HIT fitting.
        /// </summary>
        public static bool IsHitFittingSupported(this FittingPrescriptionType type, bool includeCustom = false) => 
            type is 
            FittingPrescriptionType.NalNl1 or 
                FittingPrescriptionType.NalNl2 or 
                FittingPrescriptionType.Dsl &&
            (includeCustom || !type.IsCustom());

        /// <summary>
        /// Enum.GetValues yields values in ascending numeric order, so each returned list keeps
        /// that order.
        /// </summary>
        public static IList<FittingPrescriptionType> GetPrescriptionTypes(System.Func<FittingPrescriptionType, bool> matchFunc)
        {
            return System.Enum.GetValues(typeof(FittingPrescriptionType)).Cast<FittingPrescriptionType>()
                .Where(t => matchFunc(t)).ToList();
        }

        public static IList<FittingPrescriptionType> GetDynamicPrescriptionTypes(bool includeCustom = false) => 
            GetPrescriptionTypes(t => t.IsDynamic() && (includeCustom || !t.IsCustom()));
        
        public static IList<FittingPrescriptionType> GetStaticPrescriptionTypes(bool includeCustom = false) => 
            GetPrescriptionTypes(t => t.IsStatic() && (includeCustom || !t.IsCustom()));

        public static IList<FittingPrescriptionType> GetReigPrescriptionTypes(bool includeCustom = false) =>
            GetPrescriptionTypes(t => t.IsReigFittingSupported(includeCustom));

        public static IList<FittingPrescriptionType> GetRearPrescriptionTypes(bool includeCustom = false) =>
            GetPrescriptionTypes(t => t.IsRearFittingSupported(includeCustom));

        public static IList<FittingPrescriptionType> GetHitPrescriptionTypes(bool includeCustom = false) =>
            GetPrescriptionTypes(t => t.IsHitFittingSupported(includeCustom));

        public static IList<FittingPrescriptionType> GetPrescriptionTypes(TestId testId, bool includeCustom = false)
        {
            switch (testId)
            {
                case TestId.REIG:
                    return GetReigPrescriptionTypes(includeCustom);
                // REAR and REAG share the same prescription list.
                case TestId.REAR or TestId.REAG:
                    return GetRearPrescriptionTypes(includeCustom);
                case TestId.HitFitting:
                    return GetHitPrescriptionTypes(includeCustom);
                // Any other test has no prescription list, so callers must handle null.
                default: return null;
            }
        }
    }
}
