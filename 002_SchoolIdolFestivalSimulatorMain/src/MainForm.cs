/*
 * Builds a live-score calculator from nine member slots, with slot 4 as the centre, plus a song, a
 * calculation type and a PERFECT percentage. Cards reach a slot by double-click dialog or drag and
 * drop, and both go through SetMember, which also hooks the card's Changed event. RefreshUnit
 * rebuilds a fresh Unit on every change, writes the total and hands that same Unit to all nine
 * panels. The member list is read from a data file on Load and written back on close. An update
 * check runs as an asynchronous download that reports back through rss_Completed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// ユニットの9枠と楽曲を選び、ライブ得点を表示するメインフォームです。
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields
        /// <summary>
        /// Slot order matters: RefreshUnit treats index 4 as the centre and every other index as an
        /// ordinary member.
        /// </summary>
        private readonly MemberPanel[] _panels;
        /// <summary>
        /// The shared card list that the select and add dialogs work on; Load replaces it and
        /// FormClosed saves it.
        /// </summary>
        private MemberCollection _allMembers = new MemberCollection();
        private RssItemCollection _rss = new RssItemCollection();
        #endregion

        #region Constructors
        public MainForm()
        {
            InitializeComponent();

            _panels = new[] { memberPanel0, memberPanel1, memberPanel2, memberPanel3, memberPanel4,
                              memberPanel5, memberPanel6, memberPanel7, memberPanel8 };
            // Subscribed once here, so every later Download call reports through the same handler.
            _rss.Completed += rss_Completed;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 0～8番目のメンバーパネルを取得します。4番目がセンターです。
        /// </summary>
        public MemberPanel MemberPanel(int index)
        {
            // An index outside 0 to 8 throws IndexOutOfRangeException.
            return _panels[index];
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// プログラムのあるフォルダ内のファイルのパスを取得します。
        /// </summary>
        private static string GetDataPath(string fileName)
        {
            // Path.GetDirectoryName drops the last segment of Util.ImageDirectory, so an image
            // directory of app\img gives app\fileName; a trailing separator would keep img.
            return Path.Combine(Path.GetDirectoryName(Util.ImageDirectory), fileName);
        }

        /// <summary>
        /// パネルにメンバーを設定し、メンバーの変更をパネルとユニットの再計算に結びます。
        /// </summary>
        private void SetMember(MemberPanel panel, Member member)
        {
            // Unhooking the old card first stops a card that left the panel from still refreshing
            // it. It also means dropping the same card again never subscribes it twice.
            if (panel.Member != null)
            {
                panel.Member.Changed -= panel.Member_Changed;
                panel.Member.Changed -= Conditions_Changed;
            }

            panel.Member = member;

            // Null clears the slot, and the recalculation below still runs, so clearing the centre
            // blanks the total.
            if (member != null)
            {
                member.Changed += panel.Member_Changed;
                member.Changed += Conditions_Changed;
            }

            RefreshUnit();
        }

        /// <summary>
        /// パネルのメンバー、楽曲、計算方法、PERFECT率からユニットを作り直し、得点を表示します。
        /// </summary>
        private void RefreshUnit()
        {
            // With nothing selected, `as` yields null, which the guard below catches.
            Song song = cboSong.SelectedItem as Song;
            decimal perfectRatio = txtPerfectRatio.ValueDecimal;

            // センターか楽曲がない、またはPERFECT率が数値でなければ計算しない
            if (_panels[4].Member == null || song == null || perfectRatio == decimal.MinValue)
            {
                // Detaching the unit from every panel keeps them from showing shares of an
                // outdated unit.
                lblTotal.Text = string.Empty;
                foreach (var panel in _panels)
                {
                    panel.Unit = null;
                }
                return;
            }

            Unit unit = new Unit();
            unit.Center = _panels[4].Member;
            for (int i = 0; i < _panels.Length; i++)
            {
                // Empty slots are skipped, so Members holds between 0 and 8 cards and never the
                // centre.
                if (i != 4 && _panels[i].Member != null)
                {
                    unit.Members.Add(_panels[i].Member);
                }
            }
            // Runs only after every member has been added, so it sees the full roster.
            unit.InitMemberUnit();
            unit.Song = song;
            // Only index 1 selects Max; index 0 or no selection (-1) gives Expected.
            unit.CalcType = (cboCalcType.SelectedIndex == 1) ? CalcType.Max : CalcType.Expected;
            // The box holds a percentage, so 90 becomes 0.9. The value is written onto the Song
            // object in the combo list, so it stays with that song.
            song.PerfectRatio = perfectRatio / 100M;

            // GetScoreBySkill が各メンバーの SkillValue を設定してからパネルに渡す
            lblTotal.Text = (unit.TotalScoreBeforeSkill + unit.GetScoreBySkill()).ToString("#,##0");
            foreach (var panel in _panels)
            {
                // All nine panels get the same Unit, including empty slots.
                panel.Unit = unit;
            }
        }
        #endregion

        #region Event Handlers
        private void MainForm_Load(object sender, EventArgs e)
        {
            _allMembers = MemberCollection.Load(GetDataPath(Consts.AllMembersFileName));

            cboSong.DisplayMember = "Name";
            // DisplayMember is set before DataSource, so the list shows song names from the first
            // binding.
            cboSong.DataSource = Song.Load(GetDataPath(Consts.SongFileName));
            cboCalcType.SelectedIndex = 0;

            RefreshUnit();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the whole list, including cards added through the menu, to the same path Load
            // read.
            _allMembers.Save(GetDataPath(Consts.AllMembersFileName));

            // Cancelling before Dispose stops a pending download; its Completed call then arrives
            // as Cancelled and shows nothing.
            _rss.CancelDownload();
            _rss.Dispose();
        }

        private void Conditions_Changed(object sender, EventArgs e)
        {
            RefreshUnit();
        }

        private void memberPanel_DoubleClick(object sender, EventArgs e)
        {
            // The using block disposes the dialog, and only OK changes the slot, so Cancel keeps
            // the current card.
            using (SelectMemberForm f = new SelectMemberForm(this, _allMembers))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    SetMember((MemberPanel)sender, f.SelectedMember);
                }
            }
        }

        private void memberPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Only data carrying a Member gets Copy; anything else gets None, so no drop happens.
            e.Effect = e.Data.GetDataPresent(typeof(Member)) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void memberPanel_DragDrop(object sender, DragEventArgs e)
        {
            SetMember((MemberPanel)sender, (Member)e.Data.GetData(typeof(Member)));
        }

        private void mnuMemberList_Click(object sender, EventArgs e)
        {
            // Opened modeless and owned by this form, so its cards can be dragged onto the panels
            // while it stays open.
            new SelectMemberForm(this, _allMembers).Show(this);
        }

        private void mnuAddMember_Click(object sender, EventArgs e)
        {
            // The new card joins the list only on OK; after Cancel it is discarded.
            Member member = new Member();
            using (EditMemberForm f = new EditMemberForm(member))
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    _allMembers.Add(member);
                }
            }
        }

        private void mnuCheckUpdate_Click(object sender, EventArgs e)
        {
            _rss.Download();
        }

        private void rss_Completed(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled download, for example at close, ends silently.
            if (e.Cancelled)
            {
                return;
            }

            if (e.Error != null)
            {
                MessageBox.Show(this, "更新情報のダウンロードに失敗しました。\n" + e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (_rss.IsLatestVersion())
            {
                MessageBox.Show(this, "最新バージョンです。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Reached only when the download succeeded and IsLatestVersion was false.
                RssItem latest = _rss.GetLatestVersion();
                MessageBox.Show(this, "新しいバージョンがあります。\n\nバージョン: " + latest.VersionString + "\n公開日時: " + latest.PubDate.ToString("yyyy/MM/dd HH:mm") + "\n" + latest.Link,
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
