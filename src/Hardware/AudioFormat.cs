/*
 * Holds an audio stream's sample rate, channel count and bits per sample.
 */
namespace Common.Interfaces.Hardware
{
    public class AudioFormat
    {
        public int SampleRate { get; set; }
        public int Channels { get; set; }
        public int BitsPerSample { get; set; }
    }
}
