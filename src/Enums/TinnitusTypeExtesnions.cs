/*
 * Gives a fixed filter center frequency in Hz and a quality factor for each tinnitus type.
 */
namespace Common.Interfaces.Enums
{
    public static class TinnitusTypeExtesnions
    {
        public static (double CenterFrequency, double QualityFactor) Filter(this TinnitusType type)
        {
            switch (type)
            {
                case TinnitusType.Ringing:
                    return (6000, 0);
                case TinnitusType.Whistling:
                    return (4000, 0.1);
                case TinnitusType.Hissing:
                    return (2000, 0.3);
                case TinnitusType.Roaring:
                    return (1000, 1);
                case TinnitusType.Humming:
                    return (220, 0.1);
            }

            // Any unlisted type gets a center of 1000 and a quality factor of 0.25.
            return (1000, 0.25);
        }
    }
}
