/*
 * Checks unit and per-card score arithmetic using hand-built cards, units and songs. No server is
 * involved. Card and SmileSong give every test the same simple inputs, and each expected value is
 * traced from those inputs in the comments. Skill results are read from SkillValue after
 * GetScoreBySkill has run.
 */
using System;
using System.Linq;
using SchoolIdolFestivalSimulator.Components;
using Xunit;

namespace SchoolIdolFestivalSimulator.Tests
{
    public class UnitTests
    {
        /// <summary>
        /// Writes into the StatusValue and Skill objects that a new Member already carries. It
        /// always uses a Score skill, so only the trigger and the numbers vary between cards.
        /// </summary>
        internal static Member Card(StatusType type, int smile, int pure, int bonds,
            SkillRaiseType raise, decimal raiseCount, decimal ratio, decimal upValue)
        {
            var m = new Member { StatusType = type, Bonds = bonds, Name = "高坂穂乃果" };
            m.StatusValue.Smile = smile;
            m.StatusValue.Pure = pure;
            m.Skill.RaiseType = raise;
            m.Skill.RaiseCount = raiseCount;
            m.Skill.Ratio = ratio;
            m.Skill.UpType = SkillUpType.Score;
            m.Skill.UpValue = upValue;
            return m;
        }

        /// <summary>
        /// A 100-icon, 100-second Smile song with no long icons. PerfectRatio is left at its
        /// default unless a test sets it.
        /// </summary>
        internal static Song SmileSong()
        {
            return new Song { Name = "s", TotalIconCount = 100, LongIconCount = 0, Seconds = 100, SongType = StatusType.Smile };
        }

        [Fact]
        public void UnitScoreWithCentreAndTwoAttributes()
        {
            var center = Card(StatusType.Smile, 1000, 200, 100, SkillRaiseType.Combo, 20, 0.5M, 100);
            center.CenterSkill.SourceType = StatusType.Smile;
            center.CenterSkill.UpType = StatusType.Smile;
            center.CenterSkill.UpRatio = 0.1M;
            var m1 = Card(StatusType.Smile, 800, 100, 50, SkillRaiseType.Seconds, 10, 0.2M, 50);
            var m2 = Card(StatusType.Pure, 300, 900, 80, SkillRaiseType.Score, 300, 0.1M, 200);

            var unit = new Unit { Center = center, Song = SmileSong() };
            unit.Members.Add(m1);
            unit.Members.Add(m2);
            // InitMemberUnit is called once all members are added. The centre's Unit link is then
            // set by hand, because the centre's share of the score is read through it.
            unit.InitMemberUnit();
            center.Unit = unit;
            unit.Song.PerfectRatio = 0.8M;

            // Si = 1000 + 800 + 300 = 2100; K = 100 + 50 (Smile cards' bonds);
            // centre skill = 2100 * 0.1 = 210; Sf = 2460; B = 2460 * 0.0125 = 30.75.
            // Each group: t = 30.75 * 50 = 1537.5, perfect blend 0.8 + 0.2 * 0.88 = 0.976 -> 1500.6;
            // two Smile cards: * (2 * 1.1 + 7) / 9.
            // Group 0 (x1.00): floor(1500.6 * 9.2 / 9) = 1533; group 1 (x1.10): floor(1650.66 * 9.2 / 9) = 1687.
            Assert.Equal(3220M, unit.TotalScoreBeforeSkill);

            // Shares of 3220 by part of Sf: centre 1000 + 100 + 100 = 1200, m1 800 + 50 + 80 = 930,
            // m2 (Pure, no bonds) 300 + 30 = 330.
            Assert.Equal(1570M, center.GetMyTotalScoreBeforeSkill());
            // Each share is the total scaled by the card's part of Sf and rounded down. For m1
            // this is 3220 * 930 / 2460 = 1217.3, giving 1217.
            Assert.Equal(1217M, m1.GetMyTotalScoreBeforeSkill());
            Assert.Equal(431M, m2.GetMyTotalScoreBeforeSkill());

            // Expected: m1 floor(100 / 10) * 50 * 0.2 = 100; m2 standing 0; centre 100 / 20 * 100 * 0.5 = 250;
            // m2 by score: floor(350 / 300 * 200 * 0.1) = 23. Total 373.
            unit.CalcType = CalcType.Expected;
            Assert.Equal(373M, unit.GetScoreBySkill());
            // SkillValue is filled as a side effect of GetScoreBySkill, so these reads must come
            // after that call.
            Assert.Equal(250M, center.SkillValue);
            Assert.Equal(100M, m1.SkillValue);
            Assert.Equal(23M, m2.SkillValue);

            // Max: 500 + 500, then m2 floor(1000 / 300 * 200) = 666. Total 1666.
            unit.CalcType = CalcType.Max;
            Assert.Equal(1666M, unit.GetScoreBySkill());
            Assert.Equal(666M, m2.SkillValue);
        }

        [Theory]
        [InlineData(SkillRaiseType.Combo, 500, 1000)]      // 100 notes / 10
        [InlineData(SkillRaiseType.Perfect, 400, 800)]     // floor(100 * 0.85) = 85 / 10 = 8
        [InlineData(SkillRaiseType.Seconds, 450, 900)]     // 90 s / 10 = 9
        [InlineData(SkillRaiseType.Score, 0, 0)]           // scored by the unit
        [InlineData(SkillRaiseType.None, 0, 0)]
        public void SkillValueByRaiseType(SkillRaiseType raise, int expected, int max)
        {
            var song = new Song { TotalIconCount = 100, Seconds = 90, PerfectRatio = 0.85M };
            var m = Card(StatusType.Smile, 1, 1, 0, raise, 10, 0.5M, 100);

            // The Perfect row traced: floor(100 * 0.85) = 85, 85 / 10 = 8 triggers, and 8 * 100 *
            // 0.5 = 400 expected. Max drops the 0.5 chance and gives 800.
            Assert.Equal(expected, m.GetSkillValue(song, CalcType.Expected));
            Assert.Equal(max, m.GetSkillValue(song, CalcType.Max));

            m.Skill.UpType = SkillUpType.Stamina;
            // A Stamina skill adds no score even under Max, whatever its trigger.
            Assert.Equal(0M, m.GetSkillValue(song, CalcType.Max));
        }

        [Fact]
        public void CentreStandingSkillCountsAsInAnyOtherSlot()
        {
            var card = Card(StatusType.Cool, 0, 0, 0, SkillRaiseType.Combo, 25, 1M, 40);
            var asCentre = new Unit { Center = card, Song = SmileSong() };
            var asMember = new Unit { Center = new Member(), Song = SmileSong() };
            asMember.Members.Add(card);

            // 100 notes / 25 = 4 triggers, and 4 * 40 * 1.0 = 160 in either slot. In the member
            // case the empty centre adds nothing.
            Assert.Equal(160M, asCentre.GetScoreBySkill());
            Assert.Equal(160M, asMember.GetScoreBySkill());
        }

        [Fact]
        public void SkillValueIsZeroOnceTheSkillStopsAddingScore()
        {
            var center = Card(StatusType.Smile, 0, 0, 0, SkillRaiseType.Score, 100, 1M, 10);
            var member = Card(StatusType.Smile, 0, 0, 0, SkillRaiseType.Combo, 25, 1M, 40);
            var unit = new Unit { Center = center, Song = SmileSong() };
            unit.Members.Add(member);

            // member 100 / 25 * 40 = 160; centre floor(160 / 100 * 10) = 16.
            Assert.Equal(176M, unit.GetScoreBySkill());
            Assert.Equal(new[] { 16M, 160M }, new[] { center.SkillValue, member.SkillValue });

            center.Skill.UpType = SkillUpType.Stamina;
            member.Skill.UpType = SkillUpType.Stamina;
            // Once the member adds nothing, the centre's score-triggered skill has no score to
            // count either, so both values fall to 0.
            Assert.Equal(0M, unit.GetScoreBySkill());
            Assert.Equal(new[] { 0M, 0M }, new[] { center.SkillValue, member.SkillValue });
        }

        [Theory]
        [InlineData(500, 50, new[] { 45, 45, 90, 180, 90 }, new[] { 5, 5, 10, 20, 10 })]
        [InlineData(70, 7, new[] { 45, 18, 0, 0, 0 }, new[] { 5, 2, 0, 0, 0 })]
        public void IconDistributionFollowsComboRanges(int total, int longs, int[] shorts, int[] longGroups)
        {
            var song = new Song { TotalIconCount = total, LongIconCount = longs };
            // The per-group counts are only filled by InitIconDistribution, so it must run before
            // they are read.
            song.InitIconDistribution();

            for (int i = 0; i < 5; i++)
            {
                // For 500 notes the groups hold 50, 50, 100, 200 and 100 notes, with one long icon
                // in ten. For 70 notes only the first 50 and the remaining 20 are used, split 45
                // and 5, then 18 and 2.
                Assert.Equal(shorts[i], song.ShortIconCountByIndex(i));
                Assert.Equal(longGroups[i], song.LongIconCountByIndex(i));
            }
            // Each group's combo multiplier, from 1.00 in the first group up to 1.25 in the last.
            Assert.Equal(new[] { 1.00M, 1.10M, 1.15M, 1.20M, 1.25M }, new[] { 0, 1, 2, 3, 4 }.Select(song.ComboRatio));
        }
    }
}
