/*
 * Lets the user pick a member from the collection passed in by the caller, showing a filtered and
 * sorted copy in a list view. Changing either combo box rebuilds the display list from the full
 * collection, sorts it and redraws the items, in that order, because drawing only reads the
 * display list. A double-click sets DialogResult to OK, after which SelectedMember gives the pick;
 * a single left press instead starts a copy drag carrying the Member. Deleting removes the member
 * from the caller's collection itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;
using SchoolIdolFestivalSimulator.Main.Properties;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// メンバーをリストから選択するフォームです。
    /// </summary>
    public partial class SelectMemberForm : Form
    {
        #region Constructors
        private SelectMemberForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both references are kept as given. The main form is read for its height and panels, and
        /// deletions act on the passed-in collection.
        /// </summary>
        public SelectMemberForm(MainForm mainForm, MemberCollection allMembers)
            : this()
        {
            _mainForm = mainForm;
            _allMembers = allMembers;
        }
        #endregion

        #region Private Methods
        private void mnuReload_Click(object sender, EventArgs e)
        {
            // This only redraws from the current display list; it does not refilter or resort from
            // the full collection.
            InitListView();
        }

        private void InitListView()
        {
            lv.Items.Clear();
            foreach (var d in _displayMembers)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = d;
                // Sub-items are added in the same order as the column headers after the name
                // column: skill type, attribute, the three stats, skill description, then center
                // skill. Reordering either one misaligns the Details view.
                item.Text = ConvUtil.GetRarityText(d.Rarity) + " " + d.Skill.Name;
                item.SubItems.Add(ConvUtil.GetSkillUpTypeTextJP(d.Skill.UpType));
                item.SubItems.Add(ConvUtil.GetStatusTypeTextJP(d.StatusType));
                item.SubItems.Add(d.StatusValue.Smile.ToString());
                item.SubItems.Add(d.StatusValue.Pure.ToString());
                item.SubItems.Add(d.StatusValue.Cool.ToString());
                item.SubItems.Add(d.Skill.Description);
                item.SubItems.Add(d.CenterSkill.CenterSkillName);
                // The same index is used by both image lists, which hold their 18 images in
                // matching order.
                item.ImageIndex = ConvUtil.IndexFromName(d.Name);
                lv.Items.Add(item);
            }
        }

        private bool ExistsInMainPanel(Member member)
        {
            // Panels 0 to 8 inclusive, nine in all, are compared by Id, and empty panels are
            // skipped.
            for (int i = 0; i <= 8; i++)
            {
                if (_mainForm.MemberPanel(i).Member != null && _mainForm.MemberPanel(i).Member.Id == member.Id) return true;
            }
            return false;
        }
        #endregion

        #region Public Properties
        public Member SelectedMember
        {
            get
            {
                return (lv.SelectedItems.Count <= 0) ? null : (Member)lv.SelectedItems[0].Tag;
            }
        }
        #endregion

        private void SelectMemberForm_Load(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Height = _mainForm.Height;
            // Centers the form vertically in the working area. For example, a 1040-pixel area and
            // an 800-pixel form give Top = 120, while a form taller than the area gets a negative
            // Top.
            this.Top = (int)Math.Floor((decimal)(Screen.GetWorkingArea(this).Height - Height) / 2);

            // Setting these indexes raises the SelectedIndexChanged handlers, which fill and sort
            // the display list before the final redraw.
            cboFilter.SelectedIndex = 0;
            cboSort.SelectedIndex = 0;

            InitListView();
        }

        private void lv_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void lv_MouseDown(object sender, MouseEventArgs e)
        {
            // Ignoring the second press of a double-click lets lv_DoubleClick run instead of
            // starting a new drag.
            if (e.Button != MouseButtons.Left || e.Clicks > 1) return;
            ListViewItem item = lv.GetItemAt(e.X, e.Y);
            if (item == null) return;
            // Selecting the item first keeps SelectedMember in step with the dragged item.
            item.Selected = true;
            lv.DoDragDrop((Member)item.Tag, DragDropEffects.Copy);
        }

        private void 削除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _allMembers.Remove(SelectedMember);
            // The display list is rebuilt from the full collection rather than edited in place, so
            // the current filter and sort are reapplied.
            InitDisplayMembers(SelectedStatusType);
            SortMembers();
            InitListView();
        }

        private StatusType SelectedStatusType
        {
            get
            {
                switch (cboFilter.SelectedIndex)
                {
                    case 1: return StatusType.Smile;
                    case 2: return StatusType.Pure;
                    case 3: return StatusType.Cool;
                    // Index 0, "all", maps to -1, which InitDisplayMembers treats as no filter.
                    default: return (StatusType)(-1);
                }
            }
        }

        private void InitDisplayMembers(StatusType type)
        {
            _displayMembers.Clear();
            foreach (var m in _allMembers)
            {
                if (m.StatusType == type || type == (StatusType)(-1)) _displayMembers.Add(m);
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDisplayMembers(SelectedStatusType);
            SortMembers();
            InitListView();
        }

        private void SortMembers()
        {
            switch (cboSort.SelectedIndex)
            {
                case 0:
                    _displayMembers.SortBySmile();
                    break;
                case 1:
                    _displayMembers.SortBySmile();
                    // Descending order is produced by reversing the ascending sort.
                    _displayMembers.Reverse();
                    break;
                case 2:
                    _displayMembers.SortByPure();
                    break;
                case 3:
                    _displayMembers.SortByPure();
                    _displayMembers.Reverse();
                    break;
                case 4:
                    _displayMembers.SortByCool();
                    break;
                case 5:
                    _displayMembers.SortByCool();
                    _displayMembers.Reverse();
                    break;
                default:
                    _displayMembers.SortBySmile();
                    break;
            }
        }


        private void cboSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDisplayMembers(SelectedStatusType);
            SortMembers();
            InitListView();
        }

        private void popLargeIcon_Click(object sender, EventArgs e)
        {
            lv.View = View.LargeIcon;
        }

        private void popSmallIcon_Click(object sender, EventArgs e)
        {
            lv.View = View.SmallIcon;
        }

        private void popList_Click(object sender, EventArgs e)
        {
            lv.View = View.List;
        }

        private void popTile_Click(object sender, EventArgs e)
        {
            lv.View = View.Tile;
        }

        private void popDetail_Click(object sender, EventArgs e)
        {
            lv.View = View.Details;
        }

        private void popProperty_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count <= 0) return;
            using (MemberInfoForm f = new MemberInfoForm(SelectedMember)) { f.ShowDialog(); }
        }

        private void 編集EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list is not redrawn here; Reload re-renders the same Member objects.
            using (EditMemberForm f = new EditMemberForm(SelectedMember)) { f.ShowDialog(); }
        }
    }
}
