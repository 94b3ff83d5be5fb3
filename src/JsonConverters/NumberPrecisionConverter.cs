/*
 * A write-only Json.NET converter that rounds double, float and decimal values to Precision
 * decimal places, half away from zero. The default precision is 1. CanRead is false, so the
 * serializer never calls ReadJson.
 */
using System;
using Newtonsoft.Json;

namespace Common.Interfaces.JsonConverters
{
    public class NumberPrecisionConverter : JsonConverter
    {
        public override bool CanWrite { get; } = true;

        public NumberPrecisionConverter(int precision)
        {
            Precision = precision;
        }

        public NumberPrecisionConverter() : this(1)
        {
        }

        public int Precision { get; set; }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value.GetType() == typeof(double) || value.GetType() == typeof(float))
            {
                // A float is widened to double before rounding. For example, 2.25 at precision 1
                // is written as 2.3.
                writer.WriteValue(Math.Round(Convert.ToDouble(value), Precision, MidpointRounding.AwayFromZero));
                return;
            }

            if (value.GetType() == typeof(decimal))
            {
                // Decimals are rounded as decimal, so no binary conversion affects the result.
                writer.WriteValue(Math.Round((decimal)value, Precision, MidpointRounding.AwayFromZero));
                return;
            }

            // Any other type is handed back to the serializer unchanged.
            serializer.Serialize(writer, value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override bool CanRead => false;

        public override bool CanConvert(Type type)
        {
            return type == typeof(double) || type == typeof(float) || type == typeof(decimal);
        }
    }
}
