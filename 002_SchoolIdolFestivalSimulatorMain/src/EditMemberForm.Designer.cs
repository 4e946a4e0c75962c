namespace SchoolIdolFestivalSimulator.Main
{
    partial class EditMemberForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new SQLReport.Main.NumericTextBox();
            this.cboSearchType = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblBonds = new System.Windows.Forms.Label();
            this.txtBonds = new SQLReport.Main.NumericTextBox();
            this.lblRarity = new System.Windows.Forms.Label();
            this.cboRarity = new System.Windows.Forms.ComboBox();
            this.lblStatusType = new System.Windows.Forms.Label();
            this.cboStatusType = new System.Windows.Forms.ComboBox();
            this.lblStamina = new System.Windows.Forms.Label();
            this.txtStamina = new SQLReport.Main.NumericTextBox();
            this.lblSmileValue = new System.Windows.Forms.Label();
            this.txtSmile = new SQLReport.Main.NumericTextBox();
            this.lblPureValue = new System.Windows.Forms.Label();
            this.txtPure = new SQLReport.Main.NumericTextBox();
            this.lblCoolValue = new System.Windows.Forms.Label();
            this.txtCool = new SQLReport.Main.NumericTextBox();
            this.lblSkillName = new System.Windows.Forms.Label();
            this.txtSkillName = new System.Windows.Forms.TextBox();
            this.lblSkillLevel = new System.Windows.Forms.Label();
            this.txtSkillLevel = new SQLReport.Main.NumericTextBox();
            this.lblSkillRaiseType = new System.Windows.Forms.Label();
            this.cboSkillRaiseType = new System.Windows.Forms.ComboBox();
            this.lblSkillRaiseCount = new System.Windows.Forms.Label();
            this.txtSkillRaiseCount = new SQLReport.Main.NumericTextBox();
            this.lblSkillRatio = new System.Windows.Forms.Label();
            this.txtSkillRatio = new SQLReport.Main.NumericTextBox();
            this.lblSkillUpType = new System.Windows.Forms.Label();
            this.cboSkillUpType = new System.Windows.Forms.ComboBox();
            this.lblSkillUpValue = new System.Windows.Forms.Label();
            this.txtSkillUpValue = new SQLReport.Main.NumericTextBox();
            this.lblCenterSourceType = new System.Windows.Forms.Label();
            this.cboCenterSourceType = new System.Windows.Forms.ComboBox();
            this.lblCenterUpType = new System.Windows.Forms.Label();
            this.cboCenterUpType = new System.Windows.Forms.ComboBox();
            this.lblCenterRatio = new System.Windows.Forms.Label();
            this.txtCenterRatio = new SQLReport.Main.NumericTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "名前";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(112, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 19);
            this.txtName.TabIndex = 1;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(12, 44);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(80, 12);
            this.lblCardNo.TabIndex = 2;
            this.lblCardNo.Text = "カードNo";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(112, 41);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(50, 19);
            this.txtCardNo.TabIndex = 3;
            // 
            // cboSearchType
            // 
            this.cboSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchType.Items.AddRange(new object[] {
            "Lv1",
            "最大",
            "覚醒最大"});
            this.cboSearchType.Location = new System.Drawing.Point(165, 41);
            this.cboSearchType.Name = "cboSearchType";
            this.cboSearchType.Size = new System.Drawing.Size(60, 20);
            this.cboSearchType.TabIndex = 42;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(228, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(40, 21);
            this.btnSearch.TabIndex = 43;
            this.btnSearch.Text = "検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblBonds
            // 
            this.lblBonds.AutoSize = true;
            this.lblBonds.Location = new System.Drawing.Point(12, 70);
            this.lblBonds.Name = "lblBonds";
            this.lblBonds.Size = new System.Drawing.Size(80, 12);
            this.lblBonds.TabIndex = 4;
            this.lblBonds.Text = "絆";
            // 
            // txtBonds
            // 
            this.txtBonds.Location = new System.Drawing.Point(112, 67);
            this.txtBonds.Name = "txtBonds";
            this.txtBonds.Size = new System.Drawing.Size(150, 19);
            this.txtBonds.TabIndex = 5;
            // 
            // lblRarity
            // 
            this.lblRarity.AutoSize = true;
            this.lblRarity.Location = new System.Drawing.Point(12, 96);
            this.lblRarity.Name = "lblRarity";
            this.lblRarity.Size = new System.Drawing.Size(80, 12);
            this.lblRarity.TabIndex = 6;
            this.lblRarity.Text = "レア度";
            // 
            // cboRarity
            // 
            this.cboRarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRarity.Location = new System.Drawing.Point(112, 93);
            this.cboRarity.Name = "cboRarity";
            this.cboRarity.Size = new System.Drawing.Size(150, 19);
            this.cboRarity.TabIndex = 7;
            // 
            // lblStatusType
            // 
            this.lblStatusType.AutoSize = true;
            this.lblStatusType.Location = new System.Drawing.Point(12, 122);
            this.lblStatusType.Name = "lblStatusType";
            this.lblStatusType.Size = new System.Drawing.Size(80, 12);
            this.lblStatusType.TabIndex = 8;
            this.lblStatusType.Text = "属性";
            // 
            // cboStatusType
            // 
            this.cboStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusType.Location = new System.Drawing.Point(112, 119);
            this.cboStatusType.Name = "cboStatusType";
            this.cboStatusType.Size = new System.Drawing.Size(150, 19);
            this.cboStatusType.TabIndex = 9;
            // 
            // lblStamina
            // 
            this.lblStamina.AutoSize = true;
            this.lblStamina.Location = new System.Drawing.Point(12, 148);
            this.lblStamina.Name = "lblStamina";
            this.lblStamina.Size = new System.Drawing.Size(80, 12);
            this.lblStamina.TabIndex = 10;
            this.lblStamina.Text = "体力";
            // 
            // txtStamina
            // 
            this.txtStamina.Location = new System.Drawing.Point(112, 145);
            this.txtStamina.Name = "txtStamina";
            this.txtStamina.Size = new System.Drawing.Size(150, 19);
            this.txtStamina.TabIndex = 11;
            // 
            // lblSmileValue
            // 
            this.lblSmileValue.AutoSize = true;
            this.lblSmileValue.Location = new System.Drawing.Point(12, 174);
            this.lblSmileValue.Name = "lblSmileValue";
            this.lblSmileValue.Size = new System.Drawing.Size(80, 12);
            this.lblSmileValue.TabIndex = 12;
            this.lblSmileValue.Text = "スマイル";
            // 
            // txtSmile
            // 
            this.txtSmile.Location = new System.Drawing.Point(112, 171);
            this.txtSmile.Name = "txtSmile";
            this.txtSmile.Size = new System.Drawing.Size(150, 19);
            this.txtSmile.TabIndex = 13;
            // 
            // lblPureValue
            // 
            this.lblPureValue.AutoSize = true;
            this.lblPureValue.Location = new System.Drawing.Point(12, 200);
            this.lblPureValue.Name = "lblPureValue";
            this.lblPureValue.Size = new System.Drawing.Size(80, 12);
            this.lblPureValue.TabIndex = 14;
            this.lblPureValue.Text = "ピュア";
            // 
            // txtPure
            // 
            this.txtPure.Location = new System.Drawing.Point(112, 197);
            this.txtPure.Name = "txtPure";
            this.txtPure.Size = new System.Drawing.Size(150, 19);
            this.txtPure.TabIndex = 15;
            // 
            // lblCoolValue
            // 
            this.lblCoolValue.AutoSize = true;
            this.lblCoolValue.Location = new System.Drawing.Point(12, 226);
            this.lblCoolValue.Name = "lblCoolValue";
            this.lblCoolValue.Size = new System.Drawing.Size(80, 12);
            this.lblCoolValue.TabIndex = 16;
            this.lblCoolValue.Text = "クール";
            // 
            // txtCool
            // 
            this.txtCool.Location = new System.Drawing.Point(112, 223);
            this.txtCool.Name = "txtCool";
            this.txtCool.Size = new System.Drawing.Size(150, 19);
            this.txtCool.TabIndex = 17;
            // 
            // lblSkillName
            // 
            this.lblSkillName.AutoSize = true;
            this.lblSkillName.Location = new System.Drawing.Point(12, 252);
            this.lblSkillName.Name = "lblSkillName";
            this.lblSkillName.Size = new System.Drawing.Size(80, 12);
            this.lblSkillName.TabIndex = 18;
            this.lblSkillName.Text = "スキル名";
            // 
            // txtSkillName
            // 
            this.txtSkillName.Location = new System.Drawing.Point(112, 249);
            this.txtSkillName.Name = "txtSkillName";
            this.txtSkillName.Size = new System.Drawing.Size(150, 19);
            this.txtSkillName.TabIndex = 19;
            // 
            // lblSkillLevel
            // 
            this.lblSkillLevel.AutoSize = true;
            this.lblSkillLevel.Location = new System.Drawing.Point(272, 18);
            this.lblSkillLevel.Name = "lblSkillLevel";
            this.lblSkillLevel.Size = new System.Drawing.Size(80, 12);
            this.lblSkillLevel.TabIndex = 20;
            this.lblSkillLevel.Text = "スキルLv";
            // 
            // txtSkillLevel
            // 
            this.txtSkillLevel.Location = new System.Drawing.Point(372, 15);
            this.txtSkillLevel.Name = "txtSkillLevel";
            this.txtSkillLevel.Size = new System.Drawing.Size(150, 19);
            this.txtSkillLevel.TabIndex = 21;
            // 
            // lblSkillRaiseType
            // 
            this.lblSkillRaiseType.AutoSize = true;
            this.lblSkillRaiseType.Location = new System.Drawing.Point(272, 44);
            this.lblSkillRaiseType.Name = "lblSkillRaiseType";
            this.lblSkillRaiseType.Size = new System.Drawing.Size(80, 12);
            this.lblSkillRaiseType.TabIndex = 22;
            this.lblSkillRaiseType.Text = "発動条件";
            // 
            // cboSkillRaiseType
            // 
            this.cboSkillRaiseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSkillRaiseType.Location = new System.Drawing.Point(372, 41);
            this.cboSkillRaiseType.Name = "cboSkillRaiseType";
            this.cboSkillRaiseType.Size = new System.Drawing.Size(150, 19);
            this.cboSkillRaiseType.TabIndex = 23;
            // 
            // lblSkillRaiseCount
            // 
            this.lblSkillRaiseCount.AutoSize = true;
            this.lblSkillRaiseCount.Location = new System.Drawing.Point(272, 70);
            this.lblSkillRaiseCount.Name = "lblSkillRaiseCount";
            this.lblSkillRaiseCount.Size = new System.Drawing.Size(80, 12);
            this.lblSkillRaiseCount.TabIndex = 24;
            this.lblSkillRaiseCount.Text = "発動値";
            // 
            // txtSkillRaiseCount
            // 
            this.txtSkillRaiseCount.Location = new System.Drawing.Point(372, 67);
            this.txtSkillRaiseCount.Name = "txtSkillRaiseCount";
            this.txtSkillRaiseCount.Size = new System.Drawing.Size(150, 19);
            this.txtSkillRaiseCount.TabIndex = 25;
            // 
            // lblSkillRatio
            // 
            this.lblSkillRatio.AutoSize = true;
            this.lblSkillRatio.Location = new System.Drawing.Point(272, 96);
            this.lblSkillRatio.Name = "lblSkillRatio";
            this.lblSkillRatio.Size = new System.Drawing.Size(80, 12);
            this.lblSkillRatio.TabIndex = 26;
            this.lblSkillRatio.Text = "発動率";
            // 
            // txtSkillRatio
            // 
            this.txtSkillRatio.Location = new System.Drawing.Point(372, 93);
            this.txtSkillRatio.Name = "txtSkillRatio";
            this.txtSkillRatio.Size = new System.Drawing.Size(150, 19);
            this.txtSkillRatio.TabIndex = 27;
            // 
            // lblSkillUpType
            // 
            this.lblSkillUpType.AutoSize = true;
            this.lblSkillUpType.Location = new System.Drawing.Point(272, 122);
            this.lblSkillUpType.Name = "lblSkillUpType";
            this.lblSkillUpType.Size = new System.Drawing.Size(80, 12);
            this.lblSkillUpType.TabIndex = 28;
            this.lblSkillUpType.Text = "効果";
            // 
            // cboSkillUpType
            // 
            this.cboSkillUpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSkillUpType.Location = new System.Drawing.Point(372, 119);
            this.cboSkillUpType.Name = "cboSkillUpType";
            this.cboSkillUpType.Size = new System.Drawing.Size(150, 19);
            this.cboSkillUpType.TabIndex = 29;
            // 
            // lblSkillUpValue
            // 
            this.lblSkillUpValue.AutoSize = true;
            this.lblSkillUpValue.Location = new System.Drawing.Point(272, 148);
            this.lblSkillUpValue.Name = "lblSkillUpValue";
            this.lblSkillUpValue.Size = new System.Drawing.Size(80, 12);
            this.lblSkillUpValue.TabIndex = 30;
            this.lblSkillUpValue.Text = "効果値";
            // 
            // txtSkillUpValue
            // 
            this.txtSkillUpValue.Location = new System.Drawing.Point(372, 145);
            this.txtSkillUpValue.Name = "txtSkillUpValue";
            this.txtSkillUpValue.Size = new System.Drawing.Size(150, 19);
            this.txtSkillUpValue.TabIndex = 31;
            // 
            // lblCenterSourceType
            // 
            this.lblCenterSourceType.AutoSize = true;
            this.lblCenterSourceType.Location = new System.Drawing.Point(272, 174);
            this.lblCenterSourceType.Name = "lblCenterSourceType";
            this.lblCenterSourceType.Size = new System.Drawing.Size(80, 12);
            this.lblCenterSourceType.TabIndex = 32;
            this.lblCenterSourceType.Text = "センター元属性";
            // 
            // cboCenterSourceType
            // 
            this.cboCenterSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCenterSourceType.Location = new System.Drawing.Point(372, 171);
            this.cboCenterSourceType.Name = "cboCenterSourceType";
            this.cboCenterSourceType.Size = new System.Drawing.Size(150, 19);
            this.cboCenterSourceType.TabIndex = 33;
            // 
            // lblCenterUpType
            // 
            this.lblCenterUpType.AutoSize = true;
            this.lblCenterUpType.Location = new System.Drawing.Point(272, 200);
            this.lblCenterUpType.Name = "lblCenterUpType";
            this.lblCenterUpType.Size = new System.Drawing.Size(80, 12);
            this.lblCenterUpType.TabIndex = 34;
            this.lblCenterUpType.Text = "センター上昇属性";
            // 
            // cboCenterUpType
            // 
            this.cboCenterUpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCenterUpType.Location = new System.Drawing.Point(372, 197);
            this.cboCenterUpType.Name = "cboCenterUpType";
            this.cboCenterUpType.Size = new System.Drawing.Size(150, 19);
            this.cboCenterUpType.TabIndex = 35;
            // 
            // lblCenterRatio
            // 
            this.lblCenterRatio.AutoSize = true;
            this.lblCenterRatio.Location = new System.Drawing.Point(272, 226);
            this.lblCenterRatio.Name = "lblCenterRatio";
            this.lblCenterRatio.Size = new System.Drawing.Size(80, 12);
            this.lblCenterRatio.TabIndex = 36;
            this.lblCenterRatio.Text = "センター上昇率";
            // 
            // txtCenterRatio
            // 
            this.txtCenterRatio.Location = new System.Drawing.Point(372, 223);
            this.txtCenterRatio.Name = "txtCenterRatio";
            this.txtCenterRatio.Size = new System.Drawing.Size(150, 19);
            this.txtCenterRatio.TabIndex = 37;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(352, 283);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(433, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // EditMemberForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(530, 318);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cboSearchType);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtBonds);
            this.Controls.Add(this.lblBonds);
            this.Controls.Add(this.cboRarity);
            this.Controls.Add(this.lblRarity);
            this.Controls.Add(this.cboStatusType);
            this.Controls.Add(this.lblStatusType);
            this.Controls.Add(this.txtStamina);
            this.Controls.Add(this.lblStamina);
            this.Controls.Add(this.txtSmile);
            this.Controls.Add(this.lblSmileValue);
            this.Controls.Add(this.txtPure);
            this.Controls.Add(this.lblPureValue);
            this.Controls.Add(this.txtCool);
            this.Controls.Add(this.lblCoolValue);
            this.Controls.Add(this.txtSkillName);
            this.Controls.Add(this.lblSkillName);
            this.Controls.Add(this.txtSkillLevel);
            this.Controls.Add(this.lblSkillLevel);
            this.Controls.Add(this.cboSkillRaiseType);
            this.Controls.Add(this.lblSkillRaiseType);
            this.Controls.Add(this.txtSkillRaiseCount);
            this.Controls.Add(this.lblSkillRaiseCount);
            this.Controls.Add(this.txtSkillRatio);
            this.Controls.Add(this.lblSkillRatio);
            this.Controls.Add(this.cboSkillUpType);
            this.Controls.Add(this.lblSkillUpType);
            this.Controls.Add(this.txtSkillUpValue);
            this.Controls.Add(this.lblSkillUpValue);
            this.Controls.Add(this.cboCenterSourceType);
            this.Controls.Add(this.lblCenterSourceType);
            this.Controls.Add(this.cboCenterUpType);
            this.Controls.Add(this.lblCenterUpType);
            this.Controls.Add(this.txtCenterRatio);
            this.Controls.Add(this.lblCenterRatio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditMemberForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "メンバー編集";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCardNo;
        private SQLReport.Main.NumericTextBox txtCardNo;
        private System.Windows.Forms.ComboBox cboSearchType;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblBonds;
        private SQLReport.Main.NumericTextBox txtBonds;
        private System.Windows.Forms.Label lblRarity;
        private System.Windows.Forms.ComboBox cboRarity;
        private System.Windows.Forms.Label lblStatusType;
        private System.Windows.Forms.ComboBox cboStatusType;
        private System.Windows.Forms.Label lblStamina;
        private SQLReport.Main.NumericTextBox txtStamina;
        private System.Windows.Forms.Label lblSmileValue;
        private SQLReport.Main.NumericTextBox txtSmile;
        private System.Windows.Forms.Label lblPureValue;
        private SQLReport.Main.NumericTextBox txtPure;
        private System.Windows.Forms.Label lblCoolValue;
        private SQLReport.Main.NumericTextBox txtCool;
        private System.Windows.Forms.Label lblSkillName;
        private System.Windows.Forms.TextBox txtSkillName;
        private System.Windows.Forms.Label lblSkillLevel;
        private SQLReport.Main.NumericTextBox txtSkillLevel;
        private System.Windows.Forms.Label lblSkillRaiseType;
        private System.Windows.Forms.ComboBox cboSkillRaiseType;
        private System.Windows.Forms.Label lblSkillRaiseCount;
        private SQLReport.Main.NumericTextBox txtSkillRaiseCount;
        private System.Windows.Forms.Label lblSkillRatio;
        private SQLReport.Main.NumericTextBox txtSkillRatio;
        private System.Windows.Forms.Label lblSkillUpType;
        private System.Windows.Forms.ComboBox cboSkillUpType;
        private System.Windows.Forms.Label lblSkillUpValue;
        private SQLReport.Main.NumericTextBox txtSkillUpValue;
        private System.Windows.Forms.Label lblCenterSourceType;
        private System.Windows.Forms.ComboBox cboCenterSourceType;
        private System.Windows.Forms.Label lblCenterUpType;
        private System.Windows.Forms.ComboBox cboCenterUpType;
        private System.Windows.Forms.Label lblCenterRatio;
        private SQLReport.Main.NumericTextBox txtCenterRatio;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
