/*
 * Holds one device's microphone calibration values, keyed by calibration type. Json.NET's
 * ShouldSerialize convention always keeps ReferenceCurve out of the serialized output.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Hardware
{
    public class RemHitCalibrationData
    {
        public string DeviceSerial { get; set; }

        public IDictionary<RemHitCalibrationType, RemHitMicrophoneData> Data { get; set; } = new Dictionary<RemHitCalibrationType, RemHitMicrophoneData>();

        public GainPoint[] ReferenceCurve { get; set; }
        public virtual bool ShouldSerializeReferenceCurve() => false;

        public System.DateTime? GetCalibrationTime()
        {
            // Picks the newest calibration time. Null times sort last. When Data is empty, the
            // default pair has a null Value, so the result is null.
            return Data.OrderByDescending(c => c.Value.CalibrationTime).FirstOrDefault().Value?.CalibrationTime;
        }
    }
}
