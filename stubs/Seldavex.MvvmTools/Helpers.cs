// Stand-in for the maker's MVVM library (Seldavex.MvvmTools), which can't be had: only the members that Common.Interfaces uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Seldavex.MvvmTools.Helpers.Implementations
{
    /// <summary>
    /// Base for objects that report property changes.
    /// </summary>
    public class PropertyChangeHelper : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the field and raises PropertyChanged for the calling property, only when the value changes.
        /// </summary>
        protected bool SetProperty<T>(T value, ref T field, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Marks a property that CloneHelper.Copy skips.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CloneIgnoreAttribute : Attribute
    {
    }

    /// <summary>
    /// Another name under which an enum member is known.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumAliasAttribute : Attribute
    {
        public EnumAliasAttribute(string alias)
        {
            Alias = alias;
        }

        public string Alias { get; }
    }

    public static class CloneHelper
    {
        /// <summary>
        /// Copies every readable and writable property of T and of the interfaces it extends, but those
        /// marked [CloneIgnore], from source to target.
        /// </summary>
        public static T Copy<T>(T source, T target)
        {
            var properties = new[] { typeof(T) }.Concat(typeof(T).GetInterfaces())
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                .Where(p => p.CanRead && p.CanWrite && !p.IsDefined(typeof(CloneIgnoreAttribute), true));
            foreach (var property in properties)
                property.SetValue(target, property.GetValue(source));
            return target;
        }
    }

    public static class AgeCalculator
    {
        public class Age
        {
            /// <summary>
            /// Full years.
            /// </summary>
            public int Years { get; set; }
        }

        /// <summary>
        /// The age in full years up to today.
        /// </summary>
        public static Age Calculate(DateTime dateOfBirth)
        {
            var today = DateTime.Today;
            var years = today.Year - dateOfBirth.Year;
            if (dateOfBirth.Date > today.AddYears(-years))
                years--;
            return new Age { Years = years };
        }
    }
}

namespace Seldavex.MvvmTools.Helpers.Interfaces
{
    /// <summary>
    /// A view model that a rich text box binds to.
    /// </summary>
    public interface IBindableRichTextBoxViewModel
    {
    }
}
