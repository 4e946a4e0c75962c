/*
 * Shows one member slot as a coloured panel with portrait, name, rarity, skill and attribute
 * values, and, once a unit is set, the score before the skill, the skill bonus and their sum.
 * Setting Member or Unit, or raising Member_Changed, calls RefreshContents. RefreshContents first
 * blanks every field through Initialize, then fills them again from _member and _unit. The
 * "center" label appears only for a slot marked as center that holds no member. The context menu
 * opens UnitDetailForm for the member.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;

namespace SchoolIdolFestivalSimulator.Main {
    /// <summary>
    /// メンバー情報表示パネル
    /// </summary>
    public partial class MemberPanel : UserControl {
        /// <summary>
        /// Null means an empty slot; every display path checks this before reading member data.
        /// </summary>
        private Member _member;
        /// <summary>
        /// When not null, this unit is copied into the member during a refresh so the member's
        /// score values are computed against it.
        /// </summary>
        private Unit _unit;
        private bool _isCenter = false;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public MemberPanel() {
            InitializeComponent();
        }

        /// <summary>
        /// センターフラグ
        /// </summary>
        public bool IsCenter {
            get { return _isCenter; }
            set {
                _isCenter = value;
                // Only the label is updated here; no refresh runs, so changing the flag does not
                // redraw member data.
                lblCenter.Visible = (value && _member == null);
            }
        }

        /// <summary>
        /// memberデータが変更されたときに発火するイベント
        /// </summary>
        /// <param name="sender">Member</param>
        /// <param name="e">EventArgs</param>
        public void Member_Changed(object sender, EventArgs e) {
            // Has the EventHandler signature so it can be subscribed to a member's change event;
            // any change redraws the whole panel.
            this.RefreshContents();
        }

        /// <summary>
        /// ユニット情報
        /// </summary>
        public Unit Unit {
            get { return _unit; }
            set {
                _unit = value;
                this.RefreshContents();
            }
        }

        /// <summary>
        /// メンバー情報
        /// </summary>
        public Member Member {
            get { return _member; }
            set {
                _member = value;
                this.RefreshContents();
                lblCenter.Visible = (_isCenter && value == null);
            }
        }

        /// <summary>レアリティに応じた背景色の成分値を得る</summary>
        /// <param name="r">レアリティコード</param>
        /// <returns>色の成分値</returns>
        private int GetColorValue(Rarity r) {
            // A lower component means a stronger tint. It steps by 14 from N (200) to AwakenR
            // (130), then AwakenUR drops to 100.
            switch (r) {
                case Rarity.N: return 200;
                case Rarity.R: return 186;
                case Rarity.SR: return 172;
                case Rarity.AwakenN: return 158;
                case Rarity.UR: return 144;
                case Rarity.AwakenR: return 130;
                case Rarity.AwakenSR: return 116;
                case Rarity.AwakenUR: return 100;
                // An unknown rarity gets the lightest tint, the same as N.
                default: return 200;
            }
        }

        /// <summary>
        /// The member's attribute channel is 255 and the other two take the rarity value. For
        /// example, Pure at AwakenUR gives (100, 255, 100), a strong green. An empty slot or an
        /// unknown attribute gets the system control colour.
        /// </summary>
        private Color GetBackColor() {
            if (_member == null) {
                return Color.FromKnownColor(KnownColor.Control);
            }

            int c = GetColorValue(_member.Rarity);

            switch (_member.StatusType) {
                case StatusType.Smile: return Color.FromArgb(255, c, c);
                case StatusType.Pure: return Color.FromArgb(c, 255, c);
                case StatusType.Cool: return Color.FromArgb(c, c, 255);
                default: return Color.FromKnownColor(KnownColor.Control);
            }
        }

        /// <summary>
        /// Reads _member.Name without a null check, so it must only be called after RefreshContents
        /// has confirmed a member is present.
        /// </summary>
        private void LoadImage() {
            // まずは表示中の画像を解除しておく
            pct.Image = null;

            string path = Util.GetImagePath(ConvUtil.IndexFromName(_member.Name));
            // If there is no image file, the picture stays empty.
            if (System.IO.File.Exists(path)) {
                pct.Load(path);
            }
        }

        /// <summary>
        /// 表示内容の更新
        /// </summary>
        public void RefreshContents() {
            // Clearing first keeps values from a previous member from showing, including the score
            // labels when there is no unit.
            Initialize();

            this.BackColor = GetBackColor();

            // An empty slot stops here, cleared and in the control colour.
            if (_member == null) { return; }

            LoadImage();

            lblName.Text = _member.Name;
            lblRarity.Text = ConvUtil.GetRarityText(_member.Rarity);
            lblSkillName.Text = _member.Skill.Name;
            lblSmile.Text = _member.StatusValue.Smile.ToString();
            lblPure.Text = _member.StatusValue.Pure.ToString();
            lblCool.Text = _member.StatusValue.Cool.ToString();
            lblLevel.Text = _member.Skill.Level.ToString();

            if (_unit != null) {
                // This writes into the shared Member object. It must come before SkillValue and
                // GetMyTotalScoreBeforeSkill are read, because those are taken with this unit in
                // place.
                _member.Unit = _unit;

                decimal skillValue = _member.SkillValue;
                decimal baseValue = _member.GetMyTotalScoreBeforeSkill();

                // "#,##0" rounds to a whole number with group separators, so 12345.6 shows as
                // "12,346".
                lblMyTotalScoreBeforeSkill.Text = baseValue.ToString("#,##0");
                lblSkillValue.Text = " + " + skillValue.ToString("#,##0");
                // The sum is taken before rounding, so the parts can look off by one. For example,
                // 1.5 + 1.5 shows "2", "+ 2", "= 3".
                lblRevisedValue.Text = " = " + (skillValue + baseValue).ToString("#,##0");
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize() {
            // The background is not reset here; RefreshContents sets it right after.
            pct.Image = null;
            lblName.Text = string.Empty;
            lblRarity.Text = string.Empty;
            lblSkillName.Text = string.Empty;
            lblSkillValue.Text = string.Empty;
            lblSmile.Text = string.Empty;
            lblPure.Text = string.Empty;
            lblCool.Text = string.Empty;
            lblLevel.Text = string.Empty;
            lblMyTotalScoreBeforeSkill.Text = string.Empty;
            lblRevisedValue.Text = string.Empty;

            lblCenter.Visible = (_isCenter && _member == null);
        }

        private void popDetail_Click(object sender, EventArgs e) {
            // Does nothing on an empty slot.
            if (this.Member == null) return;

            // The using block disposes the form once the modal dialog closes.
            using (UnitDetailForm frm = new UnitDetailForm(this.Member)) {
                frm.ShowDialog();
            }
        }
    }
}
