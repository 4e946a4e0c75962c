/*
 * Drives real forms through a helper that calls protected On* methods by name, finds controls by
 * name and acts on a form of a given type once it is shown. The tests cover the main window's
 * total and per-slot figures for both calculation types, sorting, filtering and deleting in the
 * card list, edit validation, the info and unit detail views, and panel colouring. The main window
 * test writes the card file beside the test assembly and reads it back after the window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;
using SchoolIdolFestivalSimulator.Main;
using Xunit;
using static SchoolIdolFestivalSimulator.Tests.FormTestHelper;

namespace SchoolIdolFestivalSimulator.Tests
{
    public class FormTests
    {
        private static readonly string ProgramDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        /// <summary>
        /// The tests assume this is the file MainForm.Load reads and FormClosed rewrites.
        /// </summary>
        private static readonly string AllMembersPath = Path.Combine(ProgramDir, Consts.AllMembersFileName);

        /// <summary>
        /// A Smile card whose centre skill raises Smile by 9% of Smile; its skill name is checked
        /// in the info view test.
        /// </summary>
        private static Member CenterCard()
        {
            var m = UnitTests.Card(StatusType.Smile, 4000, 2000, 500, SkillRaiseType.Combo, 20, 0.36M, 300);
            m.Name = "センター";
            m.CenterSkill.SourceType = StatusType.Smile;
            m.CenterSkill.UpType = StatusType.Smile;
            m.CenterSkill.UpRatio = 0.09M;
            return m;
        }

        /// <summary>
        /// Runs DragEnter then DragDrop, as a real drag would, so the panel's effect check runs
        /// before the drop.
        /// </summary>
        private static void Drop(MemberPanel panel, Member member)
        {
            var data = new DataObject(member);
            Raise(panel, "OnDragEnter", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
            Raise(panel, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        [Fact]
        public void MainWindowTotalsTheUnitOfTheChosenCardsAndSong()
        {
            var pure = UnitTests.Card(StatusType.Pure, 1500, 3800, 400, SkillRaiseType.Seconds, 10, 0.3M, 100);
            pure.Name = "ピュア";
            new MemberCollection { CenterCard(), pure }.Save(AllMembersPath);

            using (var form = new MainForm())
            {
                form.Show();
                // With no centre yet, RefreshUnit leaves the total blank.
                Assert.Equal(string.Empty, Text(form, "lblTotal"));

                // Centre: double-click the slot and choose the card in the list.
                WhenShown<SelectMemberForm>(f =>
                {
                    // Setting DialogResult on a modal form closes it, so ShowDialog returns OK
                    // with this card selected.
                    Find<ListView>(f, "lv").Items.Cast<ListViewItem>().Single(i => ((Member)i.Tag).Name == "センター").Selected = true;
                    f.DialogResult = DialogResult.OK;
                });
                // The callback was registered before this call because ShowDialog blocks until the
                // dialog closes.
                Raise(form.MemberPanel(4), "OnDoubleClick", EventArgs.Empty);
                Member centre = form.MemberPanel(4).Member;
                Assert.Equal("センター", centre.Name);

                // Another slot: drag the card from the member list.
                ((ToolStripMenuItem)form.MainMenuStrip.Items["mnuMemberList"]).PerformClick();
                // The list is modeless and never returned by the menu, so it is found through
                // Application.OpenForms.
                var list = Application.OpenForms.OfType<SelectMemberForm>().Single();
                Member other = Find<ListView>(list, "lv").Items.Cast<ListViewItem>().Select(i => (Member)i.Tag).Single(m => m.Name == "ピュア");
                Drop(form.MemberPanel(0), other);
                list.Close();
                // Same checks identity, so the drop must hand over the listed card itself.
                Assert.Same(other, form.MemberPanel(0).Member);

                var cboSong = Find<ComboBox>(form, "cboSong");
                cboSong.SelectedIndex = 3;
                Song song = (Song)cboSong.SelectedItem;

                foreach (var calcType in new[] { CalcType.Expected, CalcType.Max })
                {
                    // Using (int)calcType as the index assumes Expected is 0 and Max is 1,
                    // matching MainForm's mapping.
                    Find<ComboBox>(form, "cboCalcType").SelectedIndex = (int)calcType;

                    // An independent unit built from the same cards and Song. Setting 0.9 agrees
                    // with the form only if its PERFECT box holds 90, since RefreshUnit writes
                    // percent/100 onto this same Song.
                    var unit = new Unit { Center = centre, Song = song, CalcType = calcType };
                    unit.Members.Add(other);
                    song.PerfectRatio = 0.9M;
                    decimal total = unit.TotalScoreBeforeSkill + unit.GetScoreBySkill();
                    Assert.Equal(total.ToString("#,##0"), Text(form, "lblTotal"));

                    MemberPanel panel = form.MemberPanel(0);
                    // The slot shows its share before skills, then " + " and the skill value, then
                    // " = " and their sum.
                    decimal share = other.GetMyTotalScoreBeforeSkill();
                    Assert.Equal(share.ToString("#,##0"), Text(panel, "lblMyTotalScoreBeforeSkill"));
                    Assert.Equal(" + " + other.SkillValue.ToString("#,##0"), Text(panel, "lblSkillValue"));
                    Assert.Equal(" = " + (share + other.SkillValue).ToString("#,##0"), Text(panel, "lblRevisedValue"));
                }
                // Slot 1 holds the unit but no card, so its revised value stays blank.
                Assert.Equal(string.Empty, Text(form.MemberPanel(1), "lblRevisedValue"));

                // The PERFECT ratio is in percent.
                string before = Text(form, "lblTotal");
                // Editing the box must trigger a recalculation; 50 means 50% PERFECT.
                Find<TextBox>(form, "txtPerfectRatio").Text = "50";
                Assert.NotEqual(before, Text(form, "lblTotal"));

                // メンバー追加 adds the edited card to the list, which is written when the window closes.
                WhenShown<EditMemberForm>(f =>
                {
                    Find<TextBox>(f, "txtName").Text = "追加";
                    Find<Button>(f, "btnOK").PerformClick();
                });
                ((ToolStripMenuItem)form.MainMenuStrip.Items["mnuAddMember"]).PerformClick();
                // Closing saves the list, so the card added above appears last in the reloaded
                // file.
                form.Close();
            }

            Assert.Equal(new[] { "センター", "ピュア", "追加" }, MemberCollection.Load(AllMembersPath).Select(m => m.Name));
        }

        [Theory]
        [InlineData(0, 0, "A B C")]
        [InlineData(1, 0, "C B A")]
        [InlineData(2, 0, "B C A")]
        [InlineData(3, 0, "A C B")]
        [InlineData(4, 0, "C A B")]
        [InlineData(5, 0, "B A C")]
        [InlineData(0, 2, "A C")]
        public void MemberListFiltersAndSorts(int sort, int filter, string expected)
        {
            var members = new MemberCollection();
            // Each card orders Smile, Pure and Cool differently, so each sort index gives its own
            // permutation. For example, index 1 gives C B A, Smile descending (300, 200, 100), and
            // index 4 gives C A B, Cool ascending (100, 200, 300).
            foreach (var v in new[] { new { n = "A", s = 100, p = 300, c = 200, t = StatusType.Pure },
                                      new { n = "B", s = 200, p = 100, c = 300, t = StatusType.Smile },
                                      new { n = "C", s = 300, p = 200, c = 100, t = StatusType.Pure } })
            {
                var m = new Member { Name = v.n, StatusType = v.t };
                m.StatusValue = new StatusValue { Smile = v.s, Pure = v.p, Cool = v.c };
                members.Add(m);
            }

            // The main form is never shown, so its Load handler does not read the card file; it
            // only serves as the list's owner.
            using (var main = new MainForm())
            using (var f = new SelectMemberForm(main, members))
            {
                f.Show();
                var strip = Find<ToolStrip>(f, "toolStrip1");
                ((ToolStripComboBox)strip.Items["cboSort"]).SelectedIndex = sort;
                ((ToolStripComboBox)strip.Items["cboFilter"]).SelectedIndex = filter;
                // Filter index 2 leaves A and C, the two Pure cards.
                var lv = Find<ListView>(f, "lv");

                Assert.Equal(expected, string.Join(" ", lv.Items.Cast<ListViewItem>().Select(i => ((Member)i.Tag).Name)));

                lv.Items[0].Selected = true;
                lv.ContextMenuStrip.Items["削除DToolStripMenuItem"].PerformClick();
                // Half the string length is one less than the name count: "A B C" (5) gives 2 and
                // "A C" (3) gives 1, so exactly one row was removed.
                Assert.Equal(expected.Length / 2, lv.Items.Count);
                // The shared collection also loses one card, whichever filter was active.
                Assert.Equal(2, members.Count);
            }
        }

        [Fact]
        public void EditingACardRefreshesItsPanelAndRefusesAnEmptyNumber()
        {
            Member card = CenterCard();
            using (var main = new MainForm())
            {
                main.Show();
                // Dropping the card hooks its Changed event, so saving an edit refreshes slot 2
                // without any other call.
                Drop(main.MemberPanel(2), card);

                using (var edit = new EditMemberForm(card))
                {
                    edit.Show();
                    Find<TextBox>(edit, "txtSmile").Text = "5123";
                    Find<Button>(edit, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, edit.DialogResult);
                }
                Assert.Equal("5123", Text(main.MemberPanel(2), "lblSmile"));

                using (var edit = new EditMemberForm(card))
                {
                    edit.Show();
                    // An empty Pure must block OK even though Smile was also changed.
                    Find<TextBox>(edit, "txtPure").Text = string.Empty;
                    Find<TextBox>(edit, "txtSmile").Text = "1";
                    bool refused = false;
                    // The message box is recognised by its runtime type name and closed, which
                    // stands in for a user dismissing it.
                    WhenShown<Form>(box => { refused = true; box.Close(); }, box => box.GetType().Name == "MessageBoxForm");
                    Find<Button>(edit, "btnOK").PerformClick();

                    Assert.True(refused);
                    Assert.True(edit.Visible);
                    Assert.NotEqual(DialogResult.OK, edit.DialogResult);
                    // Smile keeps 5123, so a refused edit writes none of its fields to the card.
                    Assert.Equal(5123, card.StatusValue.Smile);
                }
                main.Close();
            }
        }

        [Fact]
        public void MemberInfoShowsTheCardSkillAndCentreSkill()
        {
            Member card = CenterCard();
            using (var f = new MemberInfoForm(card))
            {
                f.Show();
                var values = Find<ListView>(f, "lv").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();

                // The 21 rows are 19 column rows plus the description at index 19 and the centre
                // skill name at index 20.
                Assert.Equal(21, values.Count);
                Assert.Equal("センター", values[0]);
                Assert.Equal(card.Skill.Description, values[19]);
                Assert.Equal("スマイルの9%分スマイルアップ", values[20]);
            }
        }

        [Fact]
        public void UnitDetailSortsByCentreSkillBothWays()
        {
            Func<StatusType, StatusType, decimal, Member> card = (source, up, ratio) =>
            {
                var m = new Member();
                m.CenterSkill = new CenterSkill { SourceType = source, UpType = up, UpRatio = ratio };
                return m;
            };
            var unit = new Unit { Center = card(StatusType.Pure, StatusType.Pure, 0.09M) };
            unit.Members.AddRange(new[] { card(StatusType.Smile, StatusType.Cool, 0.12M), card(StatusType.Smile, StatusType.Smile, 0),
                                          card(StatusType.Cool, StatusType.Pure, 0.06M), card(StatusType.Pure, StatusType.Pure, 0.06M) });
            // After this call, Members[0] knows its unit, so the detail view shows all five cards
            // with the centre first.
            unit.InitMemberUnit();

            using (var f = new UnitDetailForm(unit.Members[0]))
            {
                f.Show();
                var dgv = Find<DataGridView>(f, "dgv");
                Func<string> order = () => string.Join("|", dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[16].Value));
                Assert.Equal(5, dgv.Rows.Count);
                Assert.Equal("ピュアの9%分ピュアアップ", dgv.Rows[0].Cells[16].Value);

                // Column 16 with row index -1 stands for a left click on the centre skill header.
                var click = new DataGridViewCellMouseEventArgs(16, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Raise(dgv, "OnColumnHeaderMouseClick", click);
                // The order comes from CenterSkillComparer rather than text order; the zero-ratio
                // card shows as なし and sorts first.
                Assert.Equal("なし|ピュアの6%分ピュアアップ|ピュアの9%分ピュアアップ|クールの6%分ピュアアップ|スマイルの12%分クールアップ", order());

                // A second click on the same header must give exactly the reverse order.
                Raise(dgv, "OnColumnHeaderMouseClick", click);
                Assert.Equal("スマイルの12%分クールアップ|クールの6%分ピュアアップ|ピュアの9%分ピュアアップ|ピュアの6%分ピュアアップ|なし", order());
            }
        }

        [Theory]
        [InlineData(Rarity.SR, StatusType.Smile, 255, 172, 172)]
        [InlineData(Rarity.AwakenUR, StatusType.Cool, 100, 100, 255)]
        public void MemberPanelTintsByRarityAndAttribute(Rarity rarity, StatusType type, int r, int g, int b)
        {
            using (var panel = new MemberPanel())
            {
                // Setting Member alone sets BackColor from rarity and attribute, with no form or
                // layout needed.
                panel.Member = new Member { Rarity = rarity, StatusType = type };

                Assert.Equal(Color.FromArgb(r, g, b), panel.BackColor);
            }
        }
    }
}
