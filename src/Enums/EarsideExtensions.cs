using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extension methods for <see cref="Earside"/> enum.
    /// </summary>
    public static class EarsideExtensions
    {
        /// <summary>
        /// Gets the index of the earside.
        /// </summary>
        /// <param name="earside">
        /// The earside.
        /// </param>
        public static int Index(this Earside earside)
        {
            // Left is 0, Right 1, Both 2, and anything else is -1. Intersect and Exclude depend on
            // these exact values.
            switch (earside)
            {
                case Earside.Left:
                    return 0;
                case Earside.Right:
                    return 1;
                case Earside.Both:
                    return 2;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// This is the inverse of Index. Indices outside 0 to 2 give Undefined.
        /// </summary>
        public static Earside ToEarside(this int index)
        {
            switch (index)
            {
                case 0:
                    return Earside.Left;
                case 1:
                    return Earside.Right;
                case 2:
                    return Earside.Both;
                default:
                    return Earside.Undefined;
            }
        }

        /// <summary>
        /// Given two earsides, determine if they intersect.
        /// Primary purpose is to determine if an audiogram object's
        /// earside intersects the current audiogram display's
        /// earside.
        /// </summary>
        /// <remarks>
        /// Example:
        /// Active display is Both and checking if a left is represented.
        /// The answer is yes.
        /// </remarks>
        /// <param name="earside">
        /// The earside.
        /// </param>
        /// <param name="earsideToCheckFor">
        /// The intristing earside to check for.
        /// </param>
        public static bool Includes(this Earside earside, Earside earsideToCheckFor)
        {
            return earside == Earside.Both || earside == earsideToCheckFor;
        }

        /// <summary>
        /// Compares against the Index value, so sideToCheckFor must use the same 0/1/2 numbering.
        /// </summary>
        public static bool Includes(this Earside earside, int sideToCheckFor)
        {
            return earside == Earside.Both || earside.Index() == sideToCheckFor;
        }

        public static bool IncludesOrUndefined(this Earside earside, Earside earsideToCheckFor)
        {
            // Undefined on either side counts as a match.
            return earside.Includes(earsideToCheckFor) || earside == Earside.Undefined || earsideToCheckFor == Earside.Undefined;
        }

        /// <summary>
        /// Intersects the specified earsides and returns a
        /// combined earside.
        /// </summary>
        /// <param name="earside">
        /// The first earsides.
        /// </param>
        /// <param name="addEarside">
        /// The second earsides.
        /// </param>
        /// <returns>
        /// The intersection earsides.
        /// </returns>
        public static Earside Intersect(this Earside earside, Earside addEarside)
        {
            // Index + 1 turns Left into bit 1, Right into bit 2, and Both into 3. The bits are
            // combined with OR, then shifted back and cast to Earside. For example, Left (1) |
            // Right (2) = 3, and 3 - 1 = 2. The cast assumes the Earside numeric values match
            // these indices.
            return (Earside)((earside.Index() + 1 | addEarside.Index() + 1) - 1);
        }

        /// <summary>
        /// Removes the specified earsides and removes it from
        /// the other earside(eg removes left from both returns right.
        /// </summary>
        /// <param name="earside">
        /// The first earsides.
        /// </param>
        /// <param name="excludeEarside">
        /// The second earsides.
        /// </param>
        /// <returns>
        /// The intersection earsides.
        /// </returns>
        public static Earside Exclude(this Earside earside, Earside excludeEarside)
        {
            // This uses the same bit encoding as Intersect. For example, Both (3) & ~Left (1) = 2,
            // and 2 - 1 = 1, which is Right. Removing a side from itself gives 0 - 1 = -1.
            return (Earside)((earside.Index() + 1 & ~(excludeEarside.Index() + 1)) - 1);
        }
        
        public static Earside Change(this Earside earside, Earside earside2, bool intersect)
        {
            if (intersect)
                return earside.Intersect(earside2);
            return earside.Exclude(earside2);
        }

        public static bool IsIntersected(this Earside earside1, Earside earside2)
        {
            // Undefined has index -1 and encodes to 0, so it never intersects anything. Left and
            // Right give 1 & 2 = 0, so the result is false.
            return (earside1.Index() + 1 & earside2.Index() + 1) - 1 >= 0;
        }
        /// <summary>
        /// Compares earsides and returns the result.
        /// </summary>
        /// <param name="earside">The 'found' earside.</param>
        /// <param name="comparisonEarside">The comparable earside.</param>
        /// <returns>The Earside comparison result.</returns>
        public static Earside CompareEarsides(this Earside earside, Earside comparisonEarside)
        {
            // Equal sides give Same. Any difference, including Undefined, gives Opposite.
            if (earside == comparisonEarside)
                return Earside.Same;
            return Earside.Opposite;
        }

        /// <summary>
        /// Undefined, Both or Same masking is passed through unchanged. Otherwise the result is
        /// relative to this ear.
        /// </summary>
        public static Earside ToMaskingEarside(this Earside earside, Earside maskingEarside)
        {
            if (maskingEarside.IsLikeDualSide())
                return maskingEarside;
            if (maskingEarside == earside)
                return Earside.Same;
            return Earside.Opposite;
        }

        /// <summary>
        /// This reverses ToMaskingEarside. Opposite of Both is still Both, and other values are
        /// returned as they are.
        /// </summary>
        public static Earside FromMaskingEarside(this Earside earside, Earside maskingEarside)
        {
            switch (maskingEarside)
            {
                case Earside.Opposite:
                    return earside.Opposite();
                case Earside.Same:
                    return earside;
                default:
                    return maskingEarside;
            }
        }

        public static Earside Opposite(this Earside earSide)
        {
            switch (earSide)
            {
                case Earside.Left:
                    return Earside.Right;
                case Earside.Right:
                    return Earside.Left;
                case Earside.Both:
                    return Earside.Both;
                default:
                    return Earside.Undefined;
            }
        }

        /// <summary>
        /// Anything other than Left or Right is replaced by the default, which is Left unless
        /// given.
        /// </summary>
        public static Earside SingleOrDefault(this Earside earSide, Earside defaultEarside = Earside.Left)
        {
            if (!earSide.IsSingleSide())
                return defaultEarside;
            return earSide;
        }

        /// <summary>
        /// Checks if input Earside is one side, or two sides.
        /// </summary>
        public static bool IsSide(this Earside earSide)
        {
            return earSide.IsSingleSide() || earSide == Earside.Both;
        }

        /// <summary>
        /// Checks if input Earside is a single Earside (left or right)
        /// </summary>
        public static bool IsSingleSide(this Earside earSide)
        {
            return earSide == Earside.Left || earSide == Earside.Right;
        }

        /// <summary>
        /// Checks if input Earside is two Earsides. 
        /// </summary>
        public static bool IsDualSide(this Earside earSide)
        {
            return (earSide == Earside.Both);
        }

        /// <summary>
        /// Same is included here because a masking side relative to the test ear is not a single
        /// ear.
        /// </summary>
        public static bool IsLikeDualSide(this Earside earSide)
        {
            return earSide == Earside.Undefined || earSide == Earside.Both || earSide == Earside.Same;
        }
         
        /// <summary>
        /// Checks that sound is monaurally produced. Physical measurements come from a single side. Usually means sound stimulus is from a single earphone.
        /// </summary>
        public static bool IsMonoaural(this Earside earSide)
        {
            return earSide.IsSingleSide();
        }
        
        /// <summary>
        /// Checks if both ears of a single subject were tested. Generally means the stimulus called for simultaneous testing of both ears.
        /// </summary>
        public static bool IsBinaural(this Earside earSide)
        {
            return earSide.IsDualSide();
        }

        /// <summary>
        /// Checks if Earside is Left. 
        /// </summary>
        public static bool IsLeft(this Earside earSide)
        {
            return earSide == Earside.Left;
        }

        /// <summary>
        /// Checks if Earside is Right. 
        /// </summary>
        public static bool IsRight(this Earside earSide)
        {
            return earSide == Earside.Right;
        }

        /// <summary>
        /// Left is drawn in blue, Right in red, and Both in green. Dark Both uses a custom deep
        /// green. Any other value gives black.
        /// </summary>
        public static Color GetLineColor(this Earside earside, bool dark = false)
        {
            switch (earside)
            {
                case Earside.Left:
                    return dark ? Colors.DarkBlue : Colors.Blue;
                case Earside.Right:
                    return dark ? Colors.DarkRed : Colors.Red;
                case Earside.Both:
                      return dark ? Color.FromRgb(0, 48, 0) : Colors.DarkGreen;
            }
            return Colors.Black;
        }

        public static Brush GetLineBrush(this Earside earside, bool dark = false)
        {
            switch (earside)
            {
                case Earside.Left:
                    return dark ? Brushes.DarkBlue : Brushes.Blue;
                case Earside.Right:
                    return dark ? Brushes.DarkRed : Brushes.Red;
                case Earside.Both:
                    if (dark)
                    {
                        // No stock brush matches the custom dark green, so a new one is made.
                        // Freezing makes it read-only, so it can be shared across threads.
                        SolidColorBrush darkGreenBrush = new SolidColorBrush(earside.GetLineColor(true));
                        darkGreenBrush.Freeze();
                        return darkGreenBrush;
                    }
                    return Brushes.DarkGreen;
            }
            return Brushes.Black;
        }
    }

    /// <summary>
    /// Convert from a single Earside value to appropriate Brush value.
    /// The opposite of this "To" converstion is defined in the Settings Interface.
    /// </summary>
    public class EarsideToBrushConverter : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Convert from Earside enum values (currently as Workspace values) to Brush in XAML
        /// </summary>
        /// <param name="value">Earside enum</param>
        /// <param name="targetType">Brush type for XAML value</param>
        /// <param name="parameter">optional parameter to pass in.. e.g., dark vs light</param>
        /// <param name="culture">this is ignored when converting</param>
        /// <returns>Brush value for XAML</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // String value for XAML must be "dark" to get dark-colored brushes returned
            var isDark = (parameter as string == "dark");

            // A null or any non-Earside value gives null.
            if (value?.GetType() != typeof(Earside)) return null;

            if (targetType == typeof(Brush))
            {
                return ((Earside)value).GetLineBrush(isDark);
            }
    
            // Only Brush and Color targets are served. Any other target type, such as object, gets
            // null.
            if (targetType == typeof(Color))
            {
                return ((Earside)value).GetLineColor(isDark);
            }

            // return nothing
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the instance itself, so XAML can use the converter directly as a markup
        /// extension.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    /// <summary>
    /// Provides a way to use the <see cref="EarsideToBrushConverter"/> as a custom global resource.
    /// </summary>
    public class EarsideToBrushValueConverter : EarsideToBrushConverter
    {
    }
}
