/*
 * Exercises EqPoint bands, ProbePoint and GainPoint level points, and BiquadPoint coefficient
 * arrays. It covers their constructors, copies, property-change events and Json.NET form. The
 * constructor switches the current culture to invariant, so ToString and JSON numbers use a dot
 * and the string assertions do not depend on the machine. Changes subscribes to PropertyChanged
 * before the steps under test and records property names in arrival order, so a fact can check
 * which changes fired and in what sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Targets;
using Newtonsoft.Json;
using Xunit;

namespace Common.Interfaces.Tests
{
    public class PointTests
    {
        public PointTests()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static List<string> Changes(EqPoint point)
        {
            var changes = new List<string>();
            point.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            return changes;
        }

        [Fact]
        public void EqualizerBand()
        {
            var band = new EqPoint(EqPoint.FilterType.Peak, 1000, 3.123456, 1.0, false);
            var changes = Changes(band);

            // Bandwidth 1.0 converts to Q √2 ≈ 1.414. Bandwidth is cleared first, so the events
            // arrive as Bandwidth then Q.
            band.MakeQ();
            Assert.Equal(Math.Sqrt(2), band.Q.Value, 9);
            Assert.Null(band.Bandwidth);
            Assert.Equal(new[] { "Bandwidth", "Q" }, changes);

            band.MakeBandwidth();
            Assert.Equal(1.0, band.Bandwidth.Value, 9);
            Assert.False(band.IsQ);

            var json = JsonConvert.SerializeObject(band);
            // Level 3.123456 is written rounded to four decimals (3.1235), and only the active one
            // of Q and Bandwidth is written.
            Assert.Equal("{\"Filter\":0,\"Frequency\":1000,\"Level\":3.1235,\"Bandwidth\":1.0}", json);
            var read = JsonConvert.DeserializeObject<EqPoint>(json);
            Assert.True(read.IsBandwidth);
            Assert.Equal(1000, read.Frequency);
        }

        [Fact]
        public void EqualizerQAndBandwidthExcludeEachOther()
        {
            var band = new EqPoint(500, -2, 2.0);
            var changes = Changes(band);
            // Assigning the current values, Q 2.0 and an already null Bandwidth, raises no event.
            band.Q = 2.0;
            band.Bandwidth = null;
            Assert.Empty(changes);
            Assert.True(band.IsQ && !band.IsBandwidth);

            // Setting Bandwidth clears Q and raises Q then Bandwidth. Setting Q to null afterwards
            // leaves Bandwidth alone, and MakeBandwidth in bandwidth mode keeps 0.5.
            band.Bandwidth = 0.5;
            Assert.Null(band.Q);
            Assert.Equal(new[] { "Q", "Bandwidth" }, changes);
            band.Q = null;
            Assert.Equal(0.5, band.Bandwidth);
            band.MakeBandwidth();
            Assert.Equal(0.5, band.Bandwidth);

            // A default band has neither value, so MakeQ and MakeBandwidth have nothing to convert
            // and leave both unset; Filter defaults to Peak.
            var none = new EqPoint();
            none.MakeQ();
            none.MakeBandwidth();
            Assert.False(none.IsQ || none.IsBandwidth);
            Assert.Equal(EqPoint.FilterType.Peak, none.Filter);
            Assert.Equal(2.0, EqPoint.CalcBandwidth(EqPoint.CalcQ(2.0)), 9);
        }

        [Fact]
        public void EqualizerCopiesKeepTheirMode()
        {
            // The trailing false selects bandwidth mode, and both the copy constructor and Clone
            // keep that mode.
            var bandwidth = new EqPoint(EqPoint.FilterType.LowShelf, 250, 4, 1.5, false);
            var copy = new EqPoint(bandwidth);
            var clone = (EqPoint)bandwidth.Clone();
            foreach (var point in new[] { copy, clone })
            {
                Assert.Equal(1.5, point.Bandwidth);
                Assert.Null(point.Q);
                Assert.Equal(EqPoint.FilterType.LowShelf, point.Filter);
                Assert.Equal(250, point.Frequency);
                Assert.Equal(4, point.Level);
            }

            var q = new EqPoint(EqPoint.FilterType.Notch, 250, 4, 0.7);
            Assert.Equal(0.7, new EqPoint(q).Q);
            Assert.Equal(0.7, ((EqPoint)q.Clone()).Q);
            Assert.Null(((EqPoint)q.Clone()).Bandwidth);
        }

        [Fact]
        public void EqualizerJsonReadsOldFilesAndQorBandwidth()
        {
            // JSON that has neither Q nor Bandwidth gets Q 1.0.
            var old = JsonConvert.DeserializeObject<EqPoint>("{\"Filter\":1,\"Frequency\":2000,\"Level\":-1.5}");
            Assert.Equal(1.0, old.Q);
            Assert.Null(old.Bandwidth);
            Assert.Equal(EqPoint.FilterType.LowPass, old.Filter);

            var withQ = JsonConvert.DeserializeObject<EqPoint>("{\"Frequency\":2000,\"Q\":3.5}");
            Assert.Equal(3.5, withQ.Q);

            // A QorBandwidth property is read into Bandwidth and is not written back out.
            var placeholder = JsonConvert.DeserializeObject<EqPoint>("{\"Frequency\":2000,\"QorBandwidth\":0.25}");
            Assert.Equal(0.25, placeholder.Bandwidth);
            Assert.Null(placeholder.Q);
            Assert.DoesNotContain("QorBandwidth", JsonConvert.SerializeObject(placeholder));

            // Q is written rounded to six decimals, so 0.1234567 becomes 0.123457.
            Assert.Equal("{\"Filter\":0,\"Frequency\":100,\"Level\":0.0,\"Q\":0.123457}",
                JsonConvert.SerializeObject(new EqPoint(100, 0, 0.1234567)));
        }

        [Fact]
        public void ProbeAndGainPoints()
        {
            // The arguments are frequency, input and output. Gain is output minus input (72 − 60 =
            // 12), and RGain is the reverse (−12).
            var probe = new ProbePoint(1000, 60, 72);
            Assert.Equal(12, probe.Gain);
            Assert.Equal(-12, probe.GetValue(ProbePoint.Type.RGain));
            var target = new ProbePoint();
            Assert.Equal(72, probe.CopyTo(ref target).Output);
            var gain = new GainPoint(ref probe);
            Assert.Equal(12, gain.Gain);
            Assert.Equal(12, new ProbePoint(ref gain).Output);
            Assert.Equal("1000:60.0:72.0", probe.ToString());
            // Input 60.125 is written as 60.13, so two-decimal rounding sends midpoints away from
            // zero; GainPoint turns −12.125 into −12.13 the same way.
            Assert.Equal("{\"Input\":60.13,\"Output\":72.0,\"Frequency\":1000}", JsonConvert.SerializeObject(new ProbePoint(1000, 60.125, 72)));
        }

        [Fact]
        public void PointValuesConversionsAndText()
        {
            // Reference and Probe write Input and Output. RGain is 71 − 66 = 5 and Gain is −5, and
            // an unknown Type such as 9 returns Output.
            var probe = new ProbePoint(500, 70, 65) { Reference = 71, Probe = 66 };
            Assert.Equal(71, probe.Input);
            Assert.Equal(66, probe.Output);
            Assert.Equal(5, probe.RGain);
            Assert.Equal(66, probe.GetValue(ProbePoint.Type.Output));
            Assert.Equal(71, probe.GetValue(ProbePoint.Type.Input));
            Assert.Equal(-5, probe.GetValue(ProbePoint.Type.Gain));
            Assert.Equal(66, probe.GetValue((ProbePoint.Type)9));

            // ProbePoint is a value type, so changing the copy leaves probe at 71.
            var copy = probe;
            copy.Input = 0;
            Assert.Equal(71, probe.Input);
            var target = new ProbePoint();
            // CopyTo returns its target by reference, so setting Frequency on the result changes
            // target itself.
            probe.CopyTo(ref target).Frequency = 750;
            Assert.Equal(750, target.Frequency);
            Assert.Equal(71, target.Input);

            Assert.Equal(-5, new GainPoint(2000, ref probe).Gain);
            Assert.Equal(2000, new GainPoint(2000, ref probe).Frequency);
            var gain = new GainPoint(1000, -0.04);
            // ToString keeps one decimal and the sign, so −0.04 prints as "-0.0" and 2.46 prints
            // as "2.5".
            Assert.Equal("1000:-0.0", gain.ToString());
            Assert.Equal("1000:2.5", new GainPoint(1000, 2.46).ToString());
            // Converting from a gain gives Input 0, with Output taking the gain value.
            Assert.Equal(0, new ProbePoint(250, ref gain).Input);
            Assert.Equal(250, new ProbePoint(250, ref gain).Frequency);
            Assert.True(new GainPoint().IsEmpty && new ProbePoint().IsEmpty);
            var gainCopy = new GainPoint();
            Assert.Equal(-0.04, gain.CopyTo(ref gainCopy).Level);
            Assert.Equal("{\"Frequency\":1000,\"Gain\":-12.13}", JsonConvert.SerializeObject(new GainPoint(1000, -12.125)));
            Assert.Equal("1000:12.3", new FittingPoint(1000, 12.34).ToString());
        }

        [Fact]
        public void BiquadCoefficients()
        {
            var biquad = new BiquadPoint(new double[] { 1, 2, 3 }, new double[] { 4, 5, 6 });
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, biquad.AB);
            Assert.Equal(new double[] { 4, 5, 6 }, biquad.B);

            // Writing into the array read from A leaves AB unchanged, and setting B on a clone
            // leaves the original's B unchanged.
            biquad.A[0] = 9;
            Assert.Equal(1, biquad.AB[0]);

            var clone = (BiquadPoint)biquad.Clone();
            clone.B = new double[] { 7, 8, 9 };
            Assert.Equal(new double[] { 4, 5, 6 }, biquad.B);
            Assert.Equal(new double[] { 1, 2, 3, 7, 8, 9 }, clone.AB);
        }

        [Fact]
        public void BiquadPackedArrayIsShared()
        {
            var ab = new double[] { 1, 2, 3, 4, 5, 6 };
            // The single-array constructor keeps the passed array as its storage, so outside
            // writes show up in B and setters write back into it.
            var biquad = new BiquadPoint(ab);
            ab[3] = 40;
            Assert.Equal(40, biquad.B[0]);
            // The A setter writes only the first three values of a longer array, dropping 99 here,
            // while a one-element B throws ArgumentException.
            biquad.A = new double[] { 10, 20, 30, 99 };
            Assert.Equal(new double[] { 10, 20, 30, 40, 5, 6 }, ab);
            Assert.Throws<ArgumentException>(() => biquad.B = new double[] { 1 });
            Assert.Equal(new double[6], new BiquadPoint().AB);
        }
    }
}
