// Plain stand-in for the SPL meter plug-in that SplMeterManagerResolver loads by name. The real one
// drives a measuring device and isn't rebuilt here: this one only lets the load path run.
using Common.Interfaces.Configuration;
using Common.Interfaces.Hardware;

namespace Hardware.SplMeters
{
    public class SplMeterManager : ISplMeterManager
    {
        public SplMeterManager(IConfiguration configuration)
        {
        }
    }
}
