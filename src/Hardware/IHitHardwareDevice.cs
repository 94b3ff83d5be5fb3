/*
 * Adds HitMicrophoneNumber to the IRemHitHardwareDevice contract.
 */
namespace Common.Interfaces.Hardware
{
	public interface IHitHardwareDevice : IRemHitHardwareDevice
	{
		int HitMicrophoneNumber { get; }
	}
}
