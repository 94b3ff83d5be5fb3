/*
 * Holds one microphone's serial number, calibration value and calibration time.
 */
using System;

namespace Common.Interfaces.Hardware
{
    public class RemHitMicrophoneData
    {
        public string Serial { get; set; }
        public DateTime? CalibrationTime { get; set; }
        public double Value { get; set; }
    }
}
