namespace Common.Interfaces.Targets
{
    /// <summary>
    /// Curves a fitting target is given for.
    /// </summary>
    public enum FittingCurveType
    {
        Undefined,
        PeakSpl,
        LtasSpl,
        REARSpl,
        REAG,
        REAREqSpl,
        REIG,
        CouplerSpl,
        CouplerGain,
        ReferenceMicSpl,
        ParisSpl,
        ParisGain,
        SoundFieldAudGain,
        HugoAudGain,
        PredictedAidedSpl,
        PredictedTargetSpl,
    }
}
