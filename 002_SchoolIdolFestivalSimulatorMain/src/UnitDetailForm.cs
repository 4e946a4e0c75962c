/*
 * Shows a card and, if it has one, its whole unit as a read-only grid, with the centre in the
 * first row. Each row holds the first 16 MemberColumn values and then the centre skill name.
 * Sorting is programmatic: header clicks toggle the direction for that column, using the grid's
 * own sort for plain columns and CenterSkillComparer for the centre skill column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// メンバーの所属するユニットの詳細を一覧表示するフォームです。
    /// </summary>
    public partial class UnitDetailForm : Form
    {
        #region Fields
        /// <summary>
        /// センタースキル名の列です。CenterSkillComparer が比較します。
        /// </summary>
        internal const int CenterSkillColumn = 16;

        /// <summary>
        /// -1 means no column has been sorted yet, so the first click on any header sorts
        /// ascending.
        /// </summary>
        private int _sortColumn = -1;
        private SortOrder _sortOrder = SortOrder.None;
        #endregion

        #region Constructors
        private UnitDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// センターを先頭にユニットのメンバーを表示します。ユニットがなければメンバーだけを表示します。
        /// </summary>
        public UnitDetailForm(Member member)
            : this()
        {
            // Each column takes its enum name as its column name and its caption from the Japanese
            // text table.
            for (int i = 0; i < CenterSkillColumn; i++)
            {
                dgv.Columns.Add(((MemberColumn)i).ToString(), Util.MemberColumnTextsJP[i]);
            }
            dgv.Columns.Add("CenterSkillName", "センタースキル");
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Programmatic mode stops the grid from sorting on its own, so only the click
                // handler decides the order.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            List<Member> members = new List<Member>();
            // A card outside any unit gives a one-row grid.
            if (member.Unit == null)
            {
                members.Add(member);
            }
            else
            {
                members.Add(member.Unit.Center);
                members.AddRange(member.Unit.Members);
            }

            foreach (var m in members)
            {
                // Cells 0 to 15 hold the column values and cell 16 holds the centre skill name.
                object[] values = new object[CenterSkillColumn + 1];
                for (int i = 0; i < CenterSkillColumn; i++)
                {
                    values[i] = m.GetValue((MemberColumn)i);
                }
                values[CenterSkillColumn] = m.CenterSkill.CenterSkillName;
                dgv.Rows.Add(values);
            }
        }
        #endregion

        #region Event Handlers
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 同じ列を続けてクリックするたびに昇順と降順を切り替える
            _sortOrder = (e.ColumnIndex == _sortColumn && _sortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
            _sortColumn = e.ColumnIndex;

            if (e.ColumnIndex == CenterSkillColumn)
            {
                // DataGridView.Sort with an IComparer takes no direction, so the comparer is given
                // the order itself.
                dgv.Sort(new CenterSkillComparer(_sortOrder));
            }
            else
            {
                dgv.Sort(dgv.Columns[e.ColumnIndex], _sortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
        }
        #endregion
    }
}
