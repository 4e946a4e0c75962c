/*
 * Declares the enumerations for members: a calculation mode, member data columns, rarity tiers
 * paired with awakened forms, a search display mode, and skill kinds.
 */
namespace SchoolIdolFestivalSimulator.Components
{
    public enum CalcType
    {
        Expected,
        Max,
    }

    public enum MemberColumn
    {
        Name,
        CardNo,
        Bonds,
        Rarity,
        StatusType,
        Stamina,
        SmileValue,
        PureValue,
        CoolValue,
        SkillName,
        SkillLevel,
        SkillRaiseType,
        SkillRaiseCount,
        SkillRatio,
        SkillUpType,
        SkillUpValue,
        CenterSourceType,
        CenterUpType,
        CenterRatio,
    }

    /// <summary>
    /// Implicit values run 0 to 7, with each awakened tier placed directly after its base tier.
    /// </summary>
    public enum Rarity
    {
        N,
        AwakenN,
        R,
        AwakenR,
        SR,
        AwakenSR,
        UR,
        AwakenUR,
    }

    public enum ShowSearchedMemberType
    {
        Lv1,
        Max,
        AwakenMax,
    }

    /// <summary>
    /// None is 0, so it is the default for an unset value.
    /// </summary>
    public enum SkillRaiseType
    {
        None,
        Combo,
        IconCount,
        Perfect,
        Seconds,
        Score,
    }

    public enum SkillUpType
    {
        None,
        Score,
        Stamina,
        Decision,
    }
}
