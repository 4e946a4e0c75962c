/*
 * Exercises the card lookup, the card edit form, the release feed and the update check. Each of
 * these needs the HTTP server from stubs/ configured as the proxy. Downloads and dialogs finish
 * through the Windows Forms message loop, so the tests pump that loop until a flag is set. Message
 * boxes are caught with WhenShown before the action that opens them. Their text is then read
 * through reflection and the box is closed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;
using SchoolIdolFestivalSimulator.Main;
using Xunit;
using static SchoolIdolFestivalSimulator.Tests.FormTestHelper;

namespace SchoolIdolFestivalSimulator.Tests
{
    /// <summary>
    /// Needs the stand-in server of stubs/ as http_proxy (stubs/with-stubs).
    /// </summary>
    public class ServerTests
    {
        /// <summary>
        /// Polls the condition while processing pending window messages, so that completion events
        /// and dialogs raised on the UI thread can run. It gives up after 10 seconds, and the final
        /// Assert then fails the test instead of letting it hang.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Matches a form by the simple name of its runtime type alone, so any form class called
        /// MessageBoxForm counts.
        /// </summary>
        private static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        private static string MessageText(Form box)
        {
            // Reads the private instance field msgbox_text. If the field does not exist, GetField
            // returns null and the GetValue call throws.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        [Fact]
        public void SearchedMemberReadsEachForm()
        {
            // Card 4 has both a plain and an awakened form, so Lv1 and AwakenMax give different
            // rarity, stamina, bonds and stats.
            var ur = new SearchedMember(4);
            Assert.True(ur.NotAwakenExists);
            Assert.Equal(new object[] { "園田海未", Rarity.UR, StatusType.Smile, 3, 0, 2800, 1680 },
                new object[] { ur.Name, ur.GetRarity(ShowSearchedMemberType.Lv1), ur.StatusType, ur.Stamina(ShowSearchedMemberType.Lv1),
                               ur.Bonds(ShowSearchedMemberType.Lv1), ur.GetStatusValue(ShowSearchedMemberType.Lv1).Smile, ur.GetStatusValue(ShowSearchedMemberType.Lv1).Cool });
            Assert.Equal(new object[] { Rarity.AwakenUR, 5, 1000, 5880 },
                new object[] { ur.GetRarity(ShowSearchedMemberType.AwakenMax), ur.Stamina(ShowSearchedMemberType.AwakenMax),
                               ur.Bonds(ShowSearchedMemberType.AwakenMax), ur.GetStatusValue(ShowSearchedMemberType.AwakenMax).Smile });
            Assert.Equal(new object[] { SkillRaiseType.Seconds, 12M, 0.4M, SkillUpType.Score, 800M, "ピュアの9%分スマイルアップ" },
                new object[] { ur.Skill.RaiseType, ur.Skill.RaiseCount, ur.Skill.Ratio, ur.Skill.UpType, ur.Skill.UpValue, ur.CenterSkill.CenterSkillName });

            // Card 13 has only an awakened form. Queried directly for Max, it reports plain R with
            // stamina 0, while its AwakenMax values are filled in.
            var awakenOnly = new SearchedMember(13);
            Assert.False(awakenOnly.NotAwakenExists);
            Assert.Equal(new object[] { Rarity.R, 0, 200, 3, 3400 },
                new object[] { awakenOnly.GetRarity(ShowSearchedMemberType.Max), awakenOnly.Stamina(ShowSearchedMemberType.Max),
                               awakenOnly.Bonds(ShowSearchedMemberType.AwakenMax), awakenOnly.Stamina(ShowSearchedMemberType.AwakenMax),
                               awakenOnly.GetStatusValue(ShowSearchedMemberType.AwakenMax).Cool });

            // An unknown card number makes the constructor throw rather than return an empty card.
            Assert.Throws<EDownloadFailedException>(() => new SearchedMember(999));
        }

        [Fact]
        public void EditFormSearchFillsTheChosenForm()
        {
            var card = new Member();
            using (var f = new EditMemberForm(card))
            {
                f.Show();
                Find<TextBox>(f, "txtCardNo").Text = "6";
                // The combo index is taken straight from the enum value, so this relies on the
                // list entries being in enum order.
                Find<ComboBox>(f, "cboSearchType").SelectedIndex = (int)ShowSearchedMemberType.Max;
                // Searching card 6 with Max copies that form's values into the named fields. The
                // rarity and skill trigger appear as their display text.
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal(new[] { "西木野真姫", "R", "2", "100", "1728", "2880", "Perfect", "0.03" },
                    new[] { "txtName", "cboRarity", "txtStamina", "txtBonds", "txtSmile", "txtPure", "cboSkillRaiseType", "txtCenterRatio" }.Select(n => Find<Control>(f, n).Text));

                // A card with no non-awakened form gives its awakened values whatever the choice.
                Find<TextBox>(f, "txtCardNo").Text = "13";
                // The combo still shows Max from before, yet the card-13 search fills in awakened
                // rarity, stamina and smile.
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal(new[] { "覚醒済みR", "3", "1900" }, new[] { "cboRarity", "txtStamina", "txtSmile" }.Select(n => Find<Control>(f, n).Text));

                // An unknown card: the message, and the fields as they were.
                string message = null;
                // The handler is registered before the click, because the box opens while the
                // click is still running. It stores the text and closes the box so the test can go
                // on.
                WhenShown<Form>(box => { message = MessageText(box); box.Close(); }, IsMessageBox);
                Find<TextBox>(f, "txtCardNo").Text = "999";
                Find<Button>(f, "btnSearch").PerformClick();
                Assert.Equal("ダウンロードに失敗しました", message);
                // The name left over from the card-13 search shows that a failed download leaves
                // every field untouched.
                Assert.Equal("矢澤にこ", Find<TextBox>(f, "txtName").Text);

                Find<Button>(f, "btnOK").PerformClick();
                // OK writes the form's fields back into the card that was passed in. That card
                // therefore ends up with the card-13 values rather than the defaults of a new
                // Member.
                Assert.Equal(new object[] { "矢澤にこ", Rarity.AwakenR, 1900 }, new object[] { card.Name, card.Rarity, card.StatusValue.Smile });
            }
        }

        [Fact]
        public void ReleaseFeedDownloadsNewestFirst()
        {
            // Download runs asynchronously and reports through Completed, so the test waits for
            // that event before reading the collection.
            using (var rss = new RssItemCollection())
            {
                AsyncCompletedEventArgs completed = null;
                rss.Completed += (s, e) => completed = e;
                rss.Download();
                PumpUntil(() => completed != null);

                Assert.Null(completed.Error);
                // Items come back ordered by version with the highest first, not in feed order.
                Assert.Equal(new[] { "1.1.0.0", "1.0.1.0", "1.0.0.0", "0.9.0.0" }, rss.Select(i => i.VersionString));
                Assert.Equal("1.0.0.0", rss.GetCurrentMainVersion());
                Assert.False(rss.IsLatestVersion());
                RssItem latest = rss.GetLatestVersion();
                Assert.Equal("http://project.example/releases/120", latest.Link);
                // Tue, 01 Dec 2026 18:30:00 GMT, nine hours on.
                Assert.Equal(new DateTime(2026, 12, 2, 3, 30, 0), latest.PubDate);
            }
        }

        /// <summary>
        /// Points all web requests at a local proxy so that the download fails. The original proxy
        /// is restored in finally, because DefaultWebProxy is process-wide and other tests depend
        /// on it.
        /// </summary>
        [Fact]
        public void ReleaseFeedThatCannotBeReachedEndsWithTheError()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                using (var rss = new RssItemCollection())
                {
                    AsyncCompletedEventArgs completed = null;
                    rss.Completed += (s, e) => completed = e;
                    rss.Download();
                    PumpUntil(() => completed != null);

                    Assert.NotNull(completed.Error);
                    // A failed fetch is reported through Error with Cancelled left false, rather
                    // than as a cancellation.
                    Assert.False(completed.Cancelled);
                }
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void UpdateCheckReportsTheNewerRelease()
        {
            using (var form = new MainForm())
            {
                form.Show();
                string message = null;
                WhenShown<Form>(box => { message = MessageText(box); box.Close(); }, IsMessageBox);
                ((ToolStripMenuItem)form.MainMenuStrip.Items["mnuCheckUpdate"]).PerformClick();
                // The menu check is asynchronous, so the test pumps messages until the box has
                // been captured and closed.
                PumpUntil(() => message != null);

                Assert.Contains("1.1.0.0", message);
                // The publication time appears in the year/month/day hour:minute form, already
                // shifted as in the feed test.
                Assert.Contains("2026/12/02 03:30", message);
                Assert.Contains("http://project.example/releases/120", message);
                form.Close();
            }
        }

        [Theory]
        [InlineData("1.0.0.1", "1.0.0.0", 1)]
        [InlineData("1.0.2.0", "1.0.10.0", -1)]
        [InlineData("2.0.0.0", "1.9.9.9", 1)]
        [InlineData("1.3.0.0", "1.3.0.0", 0)]
        [InlineData(null, "0.0.0.1", -1)]
        public void CompareByVersionComparesEachPartAsANumber(string x, string y, int expected)
        {
            // A null title gives a null item, so the comparison's handling of null is covered too.
            Func<string, RssItem> item = t => t == null ? null : new RssItem { Title = t };

            // Parts are compared as numbers, so 2 is below 10 in the third part. A null item sorts
            // below any real item.
            Assert.Equal(expected, RssItemCollection.CompareByVersion(item(x), item(y)));
            // Swapping the arguments must flip the sign, which also checks that equal versions
            // give 0 both ways.
            Assert.Equal(-expected, RssItemCollection.CompareByVersion(item(y), item(x)));
        }

        [Fact]
        public void TitleWithMissingVersionPartsKeepsThoseBeforeIt()
        {
            var item = new RssItem { Title = "1.2" };
            Assert.Equal(new[] { 1, 2, 0, 0 }, new[] { item.VerMajor, item.VerMinor, item.VerRelease, item.VerBuild });

            // Setting a new title on the same item shows that parsing stops at the part that is
            // not a number. The major part becomes 3, while minor, release and build keep their
            // earlier 2, 0 and 0.
            item.Title = "3.x.5.6";
            Assert.Equal(new[] { 3, 2, 0, 0 }, new[] { item.VerMajor, item.VerMinor, item.VerRelease, item.VerBuild });
        }
    }
}
