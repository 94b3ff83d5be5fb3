/*
 * Names the fitting prescriptions. The Description attribute holds a display label for each member
 * except Undefined, CustomStatic and CustomDynamic.
 */
using System.ComponentModel;

namespace Common.Interfaces.Enums
{
	public enum FittingPrescriptionType
	{
		Undefined,
		[Description("MSS")]
		MSS,
		[Description("NAL-NL2")]
		NalNl2,
		[Description("NAL-NL1")]
		NalNl1,
		/// <summary>
		/// Dsl is labelled DSL5.0, so the member name alone does not show the version.
		/// </summary>
		[Description("DSL5.0")]
		Dsl,
		[Description("DSL Cochlear")]
		DSLCochlear,
		[Description("NAL-RP")]
		NalRp,
		[Description("NAL-R")]
		NalR,
		[Description("Berger")]
		Berger,
		[Description("Pogo 1")]
		Pogo1,
		[Description("Pogo 2")]
		Pogo2,
		[Description("1/2 Gain")]
		HalfGain,
		[Description("1/3 Gain")]
		ThirdGain,
		[Description("CM3")]
		CM3,
		CustomStatic,
		CustomDynamic
	}
}
