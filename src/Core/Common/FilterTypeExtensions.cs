/*
 * Treats LowPassButterworth and every later FilterType member as high order, relying on enum
 * order.
 */
namespace Common.Interfaces.Core.Common
{
    public static class FilterTypeExtensions
    {
        public static bool IsHighOrder(this EqPoint.FilterType type)
        {
            return type >= EqPoint.FilterType.LowPassButterworth;
        }

    }
}
