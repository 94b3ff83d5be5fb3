using System;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;
using Newtonsoft.Json;

namespace Example
{
    /// <summary>
    /// Uses the library as the program does: an equalizer band, an audiogram symbol and a test's module.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var band = new EqPoint(EqPoint.FilterType.Peak, 1000, 6.0, 1.0, false);
            band.MakeQ();
            Console.WriteLine($"1 octave band at 1000 Hz as Q: {JsonConvert.SerializeObject(band)}");

            var key = SymbolKeyExtensions.Create(Earside.Left, isMasked: true, TransducerType.BC, ThresholdType.Threshold);
            Console.WriteLine($"Symbol key 0x{(uint)key:X}: {key.ToEarside()} {key.ToTransducerType()} {key.ToThresholdType()} {key.ToStatus()}, masked {key.IsMasked()}");

            Console.WriteLine($"Test {TestId.REAR} belongs to module {TestId.REAR.ToModuleId()}");
        }
    }
}
