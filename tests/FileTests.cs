/*
 * Checks file handling. A two-card list must survive Save and Load field by field, and a
 * hand-written Shift_JIS card line must be read. FileEncoding must name the code page of BOM-less
 * text in six encodings and return null for bytes that fit none of them.
 */
using System.IO;
using System.Linq;
using System.Text;
using SchoolIdolFestivalSimulator.Components;
using Xunit;

namespace SchoolIdolFestivalSimulator.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Holds non-ASCII text and a tab, used for every encoding except ASCII and UTF-16.
        /// </summary>
        private const string Sample = "高坂穂乃果\tスマイルの絆レベル、ことりの夢。";

        [Fact]
        public void CardFileRoundTrip()
        {
            string path = Path.GetTempFileName();
            // The argument order, as the asserts below show, is attribute, Smile, Pure, bonds,
            // raise type, raise count, ratio and up value.
            var card = UnitTests.Card(StatusType.Pure, 3450, 4210, 500, SkillRaiseType.Perfect, 25, 0.36M, 250);
            card.Name = "南ことり";
            card.CardNo = 123;
            card.Rarity = Rarity.AwakenSR;
            card.Stamina = 4;
            card.StatusValue.Cool = 2000;
            card.Skill.Name = "ことりの夢";
            card.Skill.Level = 3;
            card.CenterSkill.SourceType = StatusType.Pure;
            card.CenterSkill.UpType = StatusType.Cool;
            card.CenterSkill.UpRatio = 0.12M;
            // The second card has only a Name set, to show that a card with default values
            // round-trips too.
            new MemberCollection { card, new Member { Name = "矢澤にこ" } }.Save(path);

            var loaded = MemberCollection.Load(path);

            Assert.Equal(2, loaded.Count);
            var m = loaded[0];
            Assert.Equal(new object[] { "南ことり", 123, 500, Rarity.AwakenSR, StatusType.Pure, 4, 3450, 4210, 2000 },
                new object[] { m.Name, m.CardNo, m.Bonds, m.Rarity, m.StatusType, m.Stamina, m.StatusValue.Smile, m.StatusValue.Pure, m.StatusValue.Cool });
            // UpType is never set above, so Score is the value Card or the defaults supply.
            Assert.Equal(new object[] { "ことりの夢", 3, SkillRaiseType.Perfect, 25M, 0.36M, SkillUpType.Score, 250M },
                new object[] { m.Skill.Name, m.Skill.Level, m.Skill.RaiseType, m.Skill.RaiseCount, m.Skill.Ratio, m.Skill.UpType, m.Skill.UpValue });
            // The centre skill is compared through its generated name rather than field by field.
            Assert.Equal(card.CenterSkill.CenterSkillName, m.CenterSkill.CenterSkillName);
            Assert.Equal("矢澤にこ", loaded[1].Name);
            // A file that does not exist loads as an empty list instead of throwing.
            Assert.Empty(MemberCollection.Load(path + ".missing"));
        }

        [Fact]
        public void ShiftJisCardFileIsRead()
        {
            string path = Path.GetTempFileName();
            // One CRLF-ended line of 19 tab-separated fields. The lower-case "r" and "seconds"
            // must read as Rarity.R and SkillRaiseType.Seconds.
            File.WriteAllText(path, "星空凛\t7\t25\tr\tcool\t2\t1\t2\t3\t凛のスキル\t1\tseconds\t10\t0.3\tscore\t100\tCool\tCool\t0.03\r\n",
                Encoding.GetEncoding(932));

            var m = MemberCollection.Load(path).Single();

            Assert.Equal("星空凛", m.Name);
            Assert.Equal("凛のスキル", m.Skill.Name);
            Assert.Equal(Rarity.R, m.Rarity);
            Assert.Equal(SkillRaiseType.Seconds, m.Skill.RaiseType);
        }

        [Theory]
        [InlineData(20127)]   // ASCII
        [InlineData(1200)]     // UTF-16
        [InlineData(50220)]   // JIS
        [InlineData(932)]       // Shift_JIS
        [InlineData(51932)]   // EUC-JP
        [InlineData(65001)]   // UTF-8
        public void FileEncodingTellsEncodingsApart(int codePage)
        {
            // ASCII cannot hold the Japanese sample, so ASCII and UTF-16 both get an ASCII-only
            // header line.
            string text = codePage == 20127 || codePage == 1200 ? "Name\tSmile\r\n" : Sample;
            string path = Path.GetTempFileName();
            // GetBytes writes no preamble, so detection must work from the content alone.
            File.WriteAllBytes(path, Encoding.GetEncoding(codePage).GetBytes(text));

            Assert.Equal(codePage, FileEncoding.GetFileEncoding(path).CodePage);
        }

        [Fact]
        public void FileEncodingGivesNullForBinaryData()
        {
            // A few bytes that match no supported encoding must give null rather than a guess.
            Assert.Null(FileEncoding.GetEncoding(new byte[] { 0x41, 0x01, 0xFF, 0x80 }));
        }
    }
}
