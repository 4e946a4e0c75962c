/*
 * Edits a Member in place through a modal dialog. The public constructor copies the member into
 * text boxes and combo boxes. The search button can overwrite every field except card number and
 * skill level with looked-up card data. OK validates the numeric boxes, then writes all fields
 * back to the same Member object and sets DialogResult.OK. Enum values move between combo boxes
 * and the model as SelectedIndex casts, so item order must follow enum order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;
using SQLReport.Main;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// メンバーのデータを編集するフォームです。
    /// </summary>
    public partial class EditMemberForm : Form
    {
        #region Fields
        private Member _member;
        /// <summary>
        /// Boxes read through Value; btnOK_Click treats int.MinValue as empty or non-numeric.
        /// </summary>
        private NumericTextBox[] _intFields;
        /// <summary>
        /// Boxes read through ValueDecimal; decimal.MinValue marks an empty or non-numeric entry.
        /// </summary>
        private NumericTextBox[] _decimalFields;
        #endregion

        #region Constructors
        /// <summary>
        /// Every public construction chains through here, so all combo items exist before SetFields
        /// assigns SelectedIndex.
        /// </summary>
        private EditMemberForm()
        {
            InitializeComponent();

            _intFields = new[] { txtCardNo, txtBonds, txtStamina, txtSmile, txtPure, txtCool, txtSkillLevel };
            _decimalFields = new[] { txtSkillRaiseCount, txtSkillRatio, txtSkillUpValue, txtCenterRatio };

            // Items are added in Enum.GetValues order. A cast such as (int)rarity picks the
            // matching item only while the enum values run 0, 1, 2 … in declaration order.
            cboRarity.Items.AddRange(Enum.GetValues(typeof(Rarity)).Cast<Rarity>().Select(ConvUtil.GetRarityText).ToArray());
            // One array serves all three boxes because each of them selects a StatusType.
            object[] statusTypes = Enum.GetValues(typeof(StatusType)).Cast<StatusType>().Select(ConvUtil.GetStatusTypeTextJP).ToArray();
            cboStatusType.Items.AddRange(statusTypes);
            cboCenterSourceType.Items.AddRange(statusTypes);
            cboCenterUpType.Items.AddRange(statusTypes);
            // Unlike the other lists, these items are the raw enum names, not translated text.
            cboSkillRaiseType.Items.AddRange(Enum.GetNames(typeof(SkillRaiseType)));
            cboSkillUpType.Items.AddRange(Enum.GetValues(typeof(SkillUpType)).Cast<SkillUpType>().Select(ConvUtil.GetSkillUpTypeTextJP).ToArray());
        }

        /// <summary>
        /// 編集するメンバーを指定し、各項目をメンバーの値で埋めます。
        /// </summary>
        public EditMemberForm(Member member)
            : this()
        {
            // The reference is kept, not copied, so OK mutates the caller's object. Closing any
            // other way leaves it unchanged.
            _member = member;

            txtCardNo.Text = member.CardNo.ToString();
            SetFields(member.Name, member.Rarity, member.StatusType, member.Stamina, member.Bonds, member.StatusValue, member.Skill, member.CenterSkill);
            txtSkillLevel.Text = member.Skill.Level.ToString();
            // The search display type starts at the awakened-max view.
            cboSearchType.SelectedIndex = (int)ShowSearchedMemberType.AwakenMax;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// カードNoとスキルLv以外の項目を埋めます。
        /// </summary>
        private void SetFields(string name, Rarity rarity, StatusType statusType, int stamina, int bonds, StatusValue value, Skill skill, CenterSkill centerSkill)
        {
            txtName.Text = name;
            cboRarity.SelectedIndex = (int)rarity;
            cboStatusType.SelectedIndex = (int)statusType;
            txtStamina.Text = stamina.ToString();
            txtBonds.Text = bonds.ToString();
            txtSmile.Text = value.Smile.ToString();
            txtPure.Text = value.Pure.ToString();
            txtCool.Text = value.Cool.ToString();
            txtSkillName.Text = skill.Name;
            cboSkillRaiseType.SelectedIndex = (int)skill.RaiseType;
            txtSkillRaiseCount.Text = skill.RaiseCount.ToString();
            txtSkillRatio.Text = skill.Ratio.ToString();
            cboSkillUpType.SelectedIndex = (int)skill.UpType;
            txtSkillUpValue.Text = skill.UpValue.ToString();
            cboCenterSourceType.SelectedIndex = (int)centerSkill.SourceType;
            cboCenterUpType.SelectedIndex = (int)centerSkill.UpType;
            txtCenterRatio.Text = centerSkill.UpRatio.ToString();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// カードNoでメンバーを検索し、選んだ表示形式の値で各項目を埋めます。
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchedMember searched;
            try
            {
                // A failed download shows a warning and returns, leaving every field as it was.
                searched = new SearchedMember(txtCardNo.Value);
            }
            catch (EDownloadFailedException ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 非覚醒のカードがなければ、覚醒MAXの値しかない
            ShowSearchedMemberType type = searched.NotAwakenExists ? (ShowSearchedMemberType)cboSearchType.SelectedIndex : ShowSearchedMemberType.AwakenMax;
            // Card number and skill level are left as typed. Skill and center skill do not depend
            // on the chosen type.
            SetFields(searched.Name, searched.GetRarity(type), searched.StatusType, searched.Stamina(type), searched.Bonds(type),
                      searched.GetStatusValue(type), searched.Skill, searched.CenterSkill);
        }

        /// <summary>
        /// Reads every control back into _member only after all numeric boxes parse.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // 空や数値でない項目があれば、メッセージを出してフォームを開いたままにする
            NumericTextBox invalid = _intFields.FirstOrDefault(t => t.Value == int.MinValue) ??
                                     _decimalFields.FirstOrDefault(t => t.ValueDecimal == decimal.MinValue);
            // Int fields are checked before decimal fields, so the first bad box in that order
            // gets focus.
            if (invalid != null)
            {
                MessageBox.Show(this, "数値を入力してください。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                invalid.Focus();
                return;
            }

            // Combo indices are cast straight back to enums, which mirrors the constructor's
            // ordering rule.
            _member.Name = txtName.Text;
            _member.CardNo = txtCardNo.Value;
            _member.Bonds = txtBonds.Value;
            _member.Rarity = (Rarity)cboRarity.SelectedIndex;
            _member.StatusType = (StatusType)cboStatusType.SelectedIndex;
            _member.Stamina = txtStamina.Value;
            _member.StatusValue = new StatusValue { Smile = txtSmile.Value, Pure = txtPure.Value, Cool = txtCool.Value };
            // Skill is updated in place, while StatusValue and CenterSkill are replaced with new
            // instances.
            _member.Skill.Name = txtSkillName.Text;
            _member.Skill.Level = txtSkillLevel.Value;
            _member.Skill.RaiseType = (SkillRaiseType)cboSkillRaiseType.SelectedIndex;
            _member.Skill.RaiseCount = txtSkillRaiseCount.ValueDecimal;
            _member.Skill.Ratio = txtSkillRatio.ValueDecimal;
            _member.Skill.UpType = (SkillUpType)cboSkillUpType.SelectedIndex;
            _member.Skill.UpValue = txtSkillUpValue.ValueDecimal;
            _member.CenterSkill = new CenterSkill
            {
                SourceType = (StatusType)cboCenterSourceType.SelectedIndex,
                UpType = (StatusType)cboCenterUpType.SelectedIndex,
                UpRatio = txtCenterRatio.ValueDecimal,
            };

            // Setting DialogResult closes the modal dialog. The validation failure path returns
            // before this, so the form stays open.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
