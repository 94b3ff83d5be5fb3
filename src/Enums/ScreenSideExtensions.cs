/*
 * Treats ScreenSide as a bit set. Unspecified is the empty value, and Includes is true when the
 * two values share any bit. ToInt and ToScreenSide are plain casts with no range check.
 */
namespace Common.Interfaces.Enums
{
    public static class ScreenSideExtensions
    {
        public static bool IsAssigned(this ScreenSide screenSide) => screenSide != ScreenSide.Unspecified;

        /// <summary>
        /// A single side must be assigned and must not be All.
        /// </summary>
        public static bool IsSide(this ScreenSide screenSide) => IsAssigned(screenSide) && screenSide != ScreenSide.All;

        public static bool Includes(this ScreenSide screenSide, ScreenSide includedScreenSide) => (screenSide & includedScreenSide) != ScreenSide.Unspecified;

        public static int ToInt(this ScreenSide screenSide) => (int)screenSide;

        public static ScreenSide ToScreenSide(this int id) => (ScreenSide)id;
    }
}
