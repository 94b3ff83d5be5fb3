/*
 * Serializes a speaker calibration as its Guid and restores it by asking the speaker calibration
 * manager for that Guid. The manager can be passed in; otherwise it is resolved from the service
 * provider when the converter is constructed.
 */
using System;
using Common.Interfaces.Core.RemHit;
using Seldavex.MvvmTools.Services;
using Newtonsoft.Json;

namespace Common.Interfaces.JsonConverters
{
    public class SpeakerCalibrationConverter : JsonConverter
    {
        private readonly ISpeakerCalibrationManager m_speakerCalibrationManager;

        public SpeakerCalibrationConverter(ISpeakerCalibrationManager calManager = null)
        {
            m_speakerCalibrationManager = calManager ?? SeldavexServiceProvider.Resolve<ISpeakerCalibrationManager>();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes null when the value is not an ISpeakerCalibration.
            writer.WriteValue((value as ISpeakerCalibration)?.Guid);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var id = (string)reader.Value;
            // A JSON null gives null. A non-null string that is not a valid Guid makes the Guid
            // constructor throw FormatException.
            return id == null ? null : m_speakerCalibrationManager.GetSpeakerCalibration(new Guid(id));
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(ISpeakerCalibration).IsAssignableFrom(objectType);
        }
    }
}
