/*
 * Checks the routing helpers of output and signal channels against two minimal stubs.
 * OutputChannel fixes an output type and an ear side and returns no transducer. SignalChannel
 * holds a settable list of such outputs. Later facts cover the side and kind helpers of
 * InputPinType and OutputPinType, and confirm that MonitorCaps flags do not overlap.
 */
using System.Collections.Generic;
using Common.Interfaces.Core.Aud;
using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;
using Xunit;

namespace Common.Interfaces.Tests
{
    public class RoutingTests
    {
        /// <summary>
        /// Plays the audiometer's part: an output channel of a signal channel.
        /// </summary>
        private class OutputChannel : IOutputChannel
        {
            public OutputChannel(OutputType outputType, Earside earside)
            {
                OutputType = outputType;
                Earside = earside;
            }

            public Earside Earside { get; }
            public OutputType OutputType { get; }
            public ITransducer Transducer => null;
            public object Clone() => MemberwiseClone();
        }

        private class SignalChannel : ISignalChannel
        {
            /// <summary>
            /// params lets an empty call build a channel with no outputs, and the setter lets a
            /// fact set the list to null.
            /// </summary>
            public SignalChannel(params IOutputChannel[] outputs)
            {
                OutputChannels = outputs;
            }

            public IList<IOutputChannel> OutputChannels { get; set; }
        }

        [Fact]
        public void RoutingOfOutputAndSignalChannels()
        {
            var left = new OutputChannel(OutputType.AC1, Earside.Left);
            var right = new OutputChannel(OutputType.BC, Earside.Right);
            var channel = new SignalChannel(left, right);

            // FullOutputType adds the channel's side to its base type, so AC1 with Left gives
            // AC1Left. An explicit Earside argument overrides the channel's own side.
            Assert.Equal(OutputType.AC1Left, left.FullOutputType());
            Assert.Equal(OutputType.AC1Right, left.FullOutputType(Earside.Right));
            Assert.True(left.IsEqual(new OutputChannel(OutputType.AC1, Earside.Left)));
            Assert.True(left.Includes(OutputType.AC1Left));
            Assert.True(channel.HasOutput());
            Assert.Equal(Earside.Both, channel.OutputEarside());
            // The only BC output is on the right, yet BCLeft counts as routed, so the side part of
            // a requested full type need not match here.
            Assert.True(channel.IsRoutedTo(OutputType.BCLeft));
            Assert.True(channel.IsRoutedTo(Earside.Right));
            Assert.True(channel.IsRoutedTo(0));
        }

        [Fact]
        public void OutputChannelMatches()
        {
            var both = new OutputChannel(OutputType.AC2, Earside.Both);
            Assert.False(both.IsEqual(new OutputChannel(OutputType.AC2, Earside.Left)));
            // A Both channel includes either side of its own base type only, and a Left channel
            // does not include the right side.
            Assert.True(both.Includes(OutputType.AC2Right));
            Assert.False(both.Includes(OutputType.AC1Right));
            Assert.False(new OutputChannel(OutputType.AC2, Earside.Left).Includes(OutputType.AC2Right));
            // AC2Left passed with Right as the side is still included, while a different base type
            // such as BC is not.
            Assert.True(both.Includes(OutputType.AC2Left, Earside.Right));
            Assert.False(both.Includes(OutputType.BC, Earside.Right));
            // Channel inclusion is one-way: Both covers Left but not the reverse, and a channel
            // typed AC2Left is not covered by AC2 Both.
            Assert.True(both.Includes(new OutputChannel(OutputType.AC2, Earside.Left)));
            Assert.False(new OutputChannel(OutputType.AC2, Earside.Left).Includes(both));
            Assert.False(both.Includes(new OutputChannel(OutputType.AC2Left, Earside.Left)));
        }

        [Fact]
        public void SignalChannelEarsideOverSeveralOutputsAndRouting()
        {
            // Across several outputs, all-Right stays Right, a Both output plus a Left one gives
            // Both, and no outputs give Undefined.
            Assert.Equal(Earside.Left, new SignalChannel(new OutputChannel(OutputType.AC1, Earside.Left)).OutputEarside());
            Assert.Equal(Earside.Right, new SignalChannel(new OutputChannel(OutputType.AC1, Earside.Right), new OutputChannel(OutputType.BC, Earside.Right)).OutputEarside());
            Assert.Equal(Earside.Both, new SignalChannel(new OutputChannel(OutputType.FF, Earside.Both), new OutputChannel(OutputType.BC, Earside.Left)).OutputEarside());
            var none = new SignalChannel();
            Assert.Equal(Earside.Undefined, none.OutputEarside());
            Assert.False(none.HasOutput());
            // A channel typed AC1Left counts as routed to the base AC1 but not to AC2Left, nor to
            // Right or the integer 1.
            var routed = new SignalChannel(new OutputChannel(OutputType.AC1Left, Earside.Left));
            Assert.True(routed.IsRoutedTo(OutputType.AC1));
            Assert.False(routed.IsRoutedTo(OutputType.AC2Left));
            Assert.False(routed.IsRoutedTo(Earside.Right));
            Assert.False(routed.IsRoutedTo(1));
            // With a null output list, each of the three IsRoutedTo overloads returns false
            // instead of throwing.
            var unrouted = new SignalChannel { OutputChannels = null };
            Assert.False(unrouted.IsRoutedTo(OutputType.AC1));
            Assert.False(unrouted.IsRoutedTo(Earside.Left));
            Assert.False(unrouted.IsRoutedTo(0));
        }

        [Fact]
        public void HardwarePins()
        {
            Assert.Equal(0, InputPinType.Usb1.Side());
            Assert.Equal(1, InputPinType.TubeLeft.Side());
            Assert.True(InputPinType.RefRight.IsRem());
            Assert.True(InputPinType.Coupler.IsHit());
            // A pin OR-ed with a side bit splits back apart: Output() yields the pin, Side() the
            // side flag and Earside() the matching Earside.
            Assert.Equal(OutputPinType.AC2, (OutputPinType.AC2 | OutputPinType.Right).Output());
            Assert.Equal(OutputPinType.Right, (OutputPinType.AC2 | OutputPinType.Right).Side());
            Assert.Equal(Earside.Right, (OutputPinType.AC2 | OutputPinType.Right).Earside());
            Assert.True(OutputPinType.FFAmp.IsTransducer());
        }

        [Fact]
        public void HardwarePinSidesAndKinds()
        {
            Assert.Equal(1, InputPinType.Mic2.Side());
            Assert.Equal(0, InputPinType.Reference.Side());
            Assert.Equal(-1, InputPinType.Undefined.Side());
            Assert.True(InputPinType.Usb2.IsUsb() && InputPinType.Mic1.IsMicrophone());
            Assert.False(InputPinType.Mic1.IsUsb() || InputPinType.Usb1.IsMicrophone());
            Assert.True(InputPinType.RefLeft.IsRem() && InputPinType.TubeRight.IsRem());
            Assert.False(InputPinType.Coupler.IsRem() || InputPinType.Usb1.IsRem());
            Assert.False(InputPinType.TubeLeft.IsHit());
            Assert.Equal(Earside.Both, (OutputPinType.BC | OutputPinType.Both).Earside());
            Assert.Equal(Earside.Left, (OutputPinType.FF | OutputPinType.Left).Earside());
            // A pin without a side bit has an Undefined earside, and the Both side bit alone is
            // not a transducer.
            Assert.Equal(Earside.Undefined, OutputPinType.BC.Earside());
            Assert.True((OutputPinType.AC1 | OutputPinType.Left).IsAC());
            Assert.True(OutputPinType.BC.IsBC() && OutputPinType.FF.IsFF());
            Assert.False(OutputPinType.BC.IsAC() || OutputPinType.AC1.IsFF());
            Assert.False(OutputPinType.Both.IsTransducer());
        }

        [Fact]
        public void MonitorCapsFlagsStandApart()
        {
            // No flag contains another, so HasFlag on the two combined generators does not report
            // Microphone.
            Assert.False((MonitorCaps.SignalGenerator | MonitorCaps.MaskingGenerator).HasFlag(MonitorCaps.Microphone));
            Assert.False(MonitorCaps.Microphone.HasFlag(MonitorCaps.SignalGenerator));
        }
    }
}
