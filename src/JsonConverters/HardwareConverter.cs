/*
 * Serializes an IHardware as its Id string. It reads the value back by finding the device with
 * that id, ignoring case, among the hardware manager's current devices.
 */
using System;
using System.Linq;
using Common.Interfaces.Hardware;
using Seldavex.MvvmTools.Services;
using Newtonsoft.Json;

namespace Common.Interfaces.JsonConverters
{
    public class HardwareConverter : JsonConverter
    {
        private readonly IHardwareManager m_hardwareManager;

        public HardwareConverter()
        {
            // The manager is resolved once here, so it must be registered before the converter is
            // constructed.
            m_hardwareManager = SeldavexServiceProvider.Resolve<IHardwareManager>();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((value as IHardware)?.Id);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var id = (string)reader.Value;
            // Returns null when no device id matches. A JSON null matches only a device whose Id
            // is null.
            return m_hardwareManager.Devices.FirstOrDefault(n => n.Id?.ToLower() == id?.ToLower());
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(IHardware).IsAssignableFrom(objectType);
        }
    }
}
