/*
 * Cloneable record of a probe response calibration: a timestamp, an ear side and gain points.
 */
using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;
using System;

namespace Common.Interfaces.Core.RemHit
{
    public interface IProbeResponseCalibration : ICloneable 
    {
        DateTime Time { get; set; }
        Earside Earside { get; set; }
        GainPoint[] Points { get; set; }
    }
}
