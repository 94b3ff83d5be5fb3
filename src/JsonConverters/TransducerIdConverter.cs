/*
 * Serializes a transducer as its Id and reads it back from the transducer list of the audiometry
 * core's transducer manager. The manager is resolved on the first read and then cached for later
 * reads.
 */
using System;
using System.Linq;
using Common.Interfaces.Core.Aud;
using Seldavex.MvvmTools.Services;
using Newtonsoft.Json;

namespace Common.Interfaces.JsonConverters
{
    public class TransducerIdConverter : JsonConverter
    {
        private ITransducerManager m_transducerManager;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((value as ITransducer)?.Id);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var id = (string)reader.Value;

            if (m_transducerManager == null)
            {
                // Resolved lazily rather than in a constructor, so the audiometry core only has to
                // exist when the first value is read.
                m_transducerManager = SeldavexServiceProvider.Resolve<IAudCore>().TransducerManager;
            }

            // The id comparison is case-sensitive, unlike HardwareConverter.
            var transducer = m_transducerManager.Transducers.FirstOrDefault(n => n.Id == id);

            if (transducer == null)
            {
                // An unknown or null id falls back to the first transducer, so a read gives null
                // only when the manager has no transducers.
                transducer = m_transducerManager.Transducers.FirstOrDefault();
            }

            return transducer;
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(ITransducer).IsAssignableFrom(objectType);
        }
    }
}
