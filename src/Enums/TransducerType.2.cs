using System.Runtime.Serialization;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Specifies the type of a transducer.
	/// </summary>
	[DataContract]
	public enum TransducerType
	{
		/// <summary>
		/// Transducer uninitialized
		/// </summary>
		[EnumMember]
		Undefined,
		/// <summary>
		/// Air conduction transducer
		/// </summary>
		[EnumMember]
		AC,
		/// <summary>
		/// Bone conductor transducer
		/// </summary>
		[EnumMember]
		BC,
		/// <summary>
		/// Free Field transducer
		/// </summary>
		[EnumMember]
		FF,
	}
}
