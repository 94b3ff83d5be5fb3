using System;
using System.Runtime.Serialization;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Specifies the subtype of a transducer.
	/// </summary>
	[DataContract]
	[Flags]
	public enum TransducerSubType
	{
		/// <summary>
		/// Transducer uninitialized
		/// </summary>
		[EnumMember]
		Undefined = 0,
		/// <summary>
		/// Insert type
		/// </summary>
		[EnumMember]
		Inserts = 0x01,
		/// <summary>
		/// Full-ear type
		/// </summary>
		[EnumMember]
		CircumAural = 0x02,
		/// <summary>
		/// On-ear type
		/// </summary>
		[EnumMember]
		SupraAural = 0x03,
	}
}
