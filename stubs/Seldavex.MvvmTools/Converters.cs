// Stand-in for the maker's MVVM library (Seldavex.MvvmTools), which can't be had: only the members that Common.Interfaces uses.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Seldavex.MvvmTools.Converters
{
    /// <summary>
    /// Gives an enum value's display text: its [Description] where it has one, else its name.
    /// </summary>
    public static class EnumLocalizationConverter
    {
        public static string Convert(object value, string adaptation)
        {
            var field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }

        public static object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(value, parameter as string);
        }
    }

    /// <summary>
    /// The name under which an enum's texts are found.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class EnumNameAttribute : Attribute
    {
        public EnumNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// The enum whose members this enum's members take their values from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public class ParentEnumAttribute : Attribute
    {
        public ParentEnumAttribute(Type parent)
        {
            Parent = parent;
        }

        public Type Parent { get; }
    }
}

namespace Seldavex.MvvmTools.Attributes
{
    /// <summary>
    /// An alternative local text of an enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalAltAttribute : Attribute
    {
        public LocalAltAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }
}
