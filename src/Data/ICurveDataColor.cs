/*
 * Nullable WPF color assigned to curve data.
 */
using System.Windows.Media;

namespace Common.Interfaces.Data
{
    public interface ICurveDataColor
    {
        Color? Color { get; set; }
    }
}
