namespace S
{
    /// <summary>
    /// Line numbers within a voice type: the stage lines (1 and 2 are clears, sent by S.Map) and
    /// the skill lines.
    /// </summary>
    public enum PlayVoiceIndex
    {
        ValradexSkill = 1,
        SkillCountinuousAttack = 2,
        SkillGuardianBuff = 3,
        StageFaild = 3
    }
}
