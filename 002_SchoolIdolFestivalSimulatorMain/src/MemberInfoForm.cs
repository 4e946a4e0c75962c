/*
 * Shows one card read-only as caption and value rows: one row per MemberColumn value in enum
 * order, then the skill description, then the centre skill name.
 */
using System;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// メンバーの情報を読み取り専用で表示するフォームです。
    /// </summary>
    public partial class MemberInfoForm : Form
    {
        #region Constructors
        /// <summary>
        /// Kept private so the form is only built through the constructor that takes a card.
        /// </summary>
        private MemberInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メンバーの各列の値、スキルの説明、センタースキル名を表示します。
        /// </summary>
        public MemberInfoForm(Member member)
            : this()
        {
            foreach (MemberColumn column in Enum.GetValues(typeof(MemberColumn)))
            {
                // Enum values index MemberColumnTextsJP, so that table needs one caption per enum
                // value.
                AddItem(Util.MemberColumnTextsJP[(int)column], member.GetValue(column).ToString());
            }
            AddItem("スキル説明", member.Skill.Description);
            AddItem("センタースキル", member.CenterSkill.CenterSkillName);
        }
        #endregion

        #region Private Methods
        private void AddItem(string caption, string value)
        {
            lv.Items.Add(new ListViewItem(new[] { caption, value }));
        }
        #endregion
    }
}
