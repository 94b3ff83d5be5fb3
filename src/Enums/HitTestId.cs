/*
 * Subset of TestId for the HIT tests. Each member except Undefined copies its TestId value, so
 * casting between the two enums keeps the test identity.
 */
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The list of Hit test ID's.
	/// </summary>
	[ParentEnum(typeof(TestId))]
	public enum HitTestId
	{
		Undefined,
		Ospl90 = TestId.Ospl90,
		FullOnGain = TestId.FullOnGain,
		ReferenceTestGain = TestId.ReferenceTestGain,
		FrequencyResponse = TestId.FrequencyResponse,
		EquivalentInputNoise = TestId.EquivalentInputNoise,
		HarmonicDistortion = TestId.HarmonicDistortion,
		BatteryCurrent = TestId.BatteryCurrent,
		InputOutput = TestId.InputOutput,
		AttackRelease = TestId.AttackRelease,
		InductionCoil = TestId.InductionCoil,
	}
}
