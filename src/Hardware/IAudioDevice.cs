namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Interface to audio devices
	/// </summary>
	public interface IAudioDevice
	{
		/// <summary>
		/// Gets the default audio format currently in use.
		/// </summary>
		AudioFormat DefaultAudioFormat { get; }
	}
}
