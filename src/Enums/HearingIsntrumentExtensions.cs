/*
 * Reports whether a hearing instrument type has a tube. Only BTE, BODY and OPEN return true.
 */
namespace Common.Interfaces.Enums
{
    public static class HearingIsntrumentExtensions
    {
        public static bool HaveTube(this HiType hiType)
        {
            switch (hiType)
            {
                case HiType.BTE:
                case HiType.BODY:
                case HiType.OPEN:
                    return true;
            }

            return false;
        }
    }
}
