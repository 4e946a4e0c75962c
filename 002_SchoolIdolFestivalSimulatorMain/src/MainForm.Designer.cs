namespace SchoolIdolFestivalSimulator.Main
{
    partial class MainForm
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuMemberList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddMember = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSong = new System.Windows.Forms.Label();
            this.cboSong = new System.Windows.Forms.ComboBox();
            this.lblCalcType = new System.Windows.Forms.Label();
            this.cboCalcType = new System.Windows.Forms.ComboBox();
            this.lblPerfectRatio = new System.Windows.Forms.Label();
            this.txtPerfectRatio = new SQLReport.Main.NumericTextBox();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.memberPanel0 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel1 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel2 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel3 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel4 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel5 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel6 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel7 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.memberPanel8 = new SchoolIdolFestivalSimulator.Main.MemberPanel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMemberList,
            this.mnuAddMember,
            this.mnuCheckUpdate});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(389, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuMemberList
            // 
            this.mnuMemberList.Name = "mnuMemberList";
            this.mnuMemberList.Size = new System.Drawing.Size(95, 20);
            this.mnuMemberList.Text = "メンバー一覧(&L)";
            this.mnuMemberList.Click += new System.EventHandler(this.mnuMemberList_Click);
            // 
            // mnuAddMember
            // 
            this.mnuAddMember.Name = "mnuAddMember";
            this.mnuAddMember.Size = new System.Drawing.Size(95, 20);
            this.mnuAddMember.Text = "メンバー追加(&A)";
            this.mnuAddMember.Click += new System.EventHandler(this.mnuAddMember_Click);
            // 
            // mnuCheckUpdate
            // 
            this.mnuCheckUpdate.Name = "mnuCheckUpdate";
            this.mnuCheckUpdate.Size = new System.Drawing.Size(95, 20);
            this.mnuCheckUpdate.Text = "更新の確認(&U)";
            this.mnuCheckUpdate.Click += new System.EventHandler(this.mnuCheckUpdate_Click);
            // 
            // lblSong
            // 
            this.lblSong.AutoSize = true;
            this.lblSong.Location = new System.Drawing.Point(6, 33);
            this.lblSong.Name = "lblSong";
            this.lblSong.Size = new System.Drawing.Size(29, 12);
            this.lblSong.TabIndex = 1;
            this.lblSong.Text = "楽曲";
            // 
            // cboSong
            // 
            this.cboSong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSong.Location = new System.Drawing.Point(41, 30);
            this.cboSong.Name = "cboSong";
            this.cboSong.Size = new System.Drawing.Size(190, 20);
            this.cboSong.TabIndex = 2;
            this.cboSong.SelectedIndexChanged += new System.EventHandler(this.Conditions_Changed);
            // 
            // lblCalcType
            // 
            this.lblCalcType.AutoSize = true;
            this.lblCalcType.Location = new System.Drawing.Point(241, 33);
            this.lblCalcType.Name = "lblCalcType";
            this.lblCalcType.Size = new System.Drawing.Size(29, 12);
            this.lblCalcType.TabIndex = 3;
            this.lblCalcType.Text = "計算";
            // 
            // cboCalcType
            // 
            this.cboCalcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalcType.Items.AddRange(new object[] {
            "期待値",
            "最大"});
            this.cboCalcType.Location = new System.Drawing.Point(276, 30);
            this.cboCalcType.Name = "cboCalcType";
            this.cboCalcType.Size = new System.Drawing.Size(80, 20);
            this.cboCalcType.TabIndex = 4;
            this.cboCalcType.SelectedIndexChanged += new System.EventHandler(this.Conditions_Changed);
            // 
            // lblPerfectRatio
            // 
            this.lblPerfectRatio.AutoSize = true;
            this.lblPerfectRatio.Location = new System.Drawing.Point(6, 60);
            this.lblPerfectRatio.Name = "lblPerfectRatio";
            this.lblPerfectRatio.Size = new System.Drawing.Size(77, 12);
            this.lblPerfectRatio.TabIndex = 5;
            this.lblPerfectRatio.Text = "PERFECT率(%)";
            // 
            // txtPerfectRatio
            // 
            this.txtPerfectRatio.Location = new System.Drawing.Point(89, 57);
            this.txtPerfectRatio.Name = "txtPerfectRatio";
            this.txtPerfectRatio.Size = new System.Drawing.Size(50, 19);
            this.txtPerfectRatio.TabIndex = 6;
            this.txtPerfectRatio.Text = "90";
            this.txtPerfectRatio.TextChanged += new System.EventHandler(this.Conditions_Changed);
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Location = new System.Drawing.Point(170, 60);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(53, 12);
            this.lblTotalCaption.TabIndex = 16;
            this.lblTotalCaption.Text = "合計スコア";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTotal.Location = new System.Drawing.Point(236, 57);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 16);
            this.lblTotal.TabIndex = 17;
            // 
            // memberPanel0
            // 
            this.memberPanel0.AllowDrop = true;
            this.memberPanel0.Location = new System.Drawing.Point(6, 84);
            this.memberPanel0.Name = "memberPanel0";
            this.memberPanel0.Size = new System.Drawing.Size(377, 39);
            this.memberPanel0.TabIndex = 7;
            this.memberPanel0.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel0.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel0.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel1
            // 
            this.memberPanel1.AllowDrop = true;
            this.memberPanel1.Location = new System.Drawing.Point(6, 125);
            this.memberPanel1.Name = "memberPanel1";
            this.memberPanel1.Size = new System.Drawing.Size(377, 39);
            this.memberPanel1.TabIndex = 8;
            this.memberPanel1.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel2
            // 
            this.memberPanel2.AllowDrop = true;
            this.memberPanel2.Location = new System.Drawing.Point(6, 166);
            this.memberPanel2.Name = "memberPanel2";
            this.memberPanel2.Size = new System.Drawing.Size(377, 39);
            this.memberPanel2.TabIndex = 9;
            this.memberPanel2.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel3
            // 
            this.memberPanel3.AllowDrop = true;
            this.memberPanel3.Location = new System.Drawing.Point(6, 207);
            this.memberPanel3.Name = "memberPanel3";
            this.memberPanel3.Size = new System.Drawing.Size(377, 39);
            this.memberPanel3.TabIndex = 10;
            this.memberPanel3.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel3.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel4
            // 
            this.memberPanel4.AllowDrop = true;
            this.memberPanel4.IsCenter = true;
            this.memberPanel4.Location = new System.Drawing.Point(6, 248);
            this.memberPanel4.Name = "memberPanel4";
            this.memberPanel4.Size = new System.Drawing.Size(377, 39);
            this.memberPanel4.TabIndex = 11;
            this.memberPanel4.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel5
            // 
            this.memberPanel5.AllowDrop = true;
            this.memberPanel5.Location = new System.Drawing.Point(6, 289);
            this.memberPanel5.Name = "memberPanel5";
            this.memberPanel5.Size = new System.Drawing.Size(377, 39);
            this.memberPanel5.TabIndex = 12;
            this.memberPanel5.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel5.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel6
            // 
            this.memberPanel6.AllowDrop = true;
            this.memberPanel6.Location = new System.Drawing.Point(6, 330);
            this.memberPanel6.Name = "memberPanel6";
            this.memberPanel6.Size = new System.Drawing.Size(377, 39);
            this.memberPanel6.TabIndex = 13;
            this.memberPanel6.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel6.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel7
            // 
            this.memberPanel7.AllowDrop = true;
            this.memberPanel7.Location = new System.Drawing.Point(6, 371);
            this.memberPanel7.Name = "memberPanel7";
            this.memberPanel7.Size = new System.Drawing.Size(377, 39);
            this.memberPanel7.TabIndex = 14;
            this.memberPanel7.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel7.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel7.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // memberPanel8
            // 
            this.memberPanel8.AllowDrop = true;
            this.memberPanel8.Location = new System.Drawing.Point(6, 412);
            this.memberPanel8.Name = "memberPanel8";
            this.memberPanel8.Size = new System.Drawing.Size(377, 39);
            this.memberPanel8.TabIndex = 15;
            this.memberPanel8.DoubleClick += new System.EventHandler(this.memberPanel_DoubleClick);
            this.memberPanel8.DragDrop += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragDrop);
            this.memberPanel8.DragEnter += new System.Windows.Forms.DragEventHandler(this.memberPanel_DragEnter);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 455);
            this.Controls.Add(this.memberPanel8);
            this.Controls.Add(this.memberPanel7);
            this.Controls.Add(this.memberPanel6);
            this.Controls.Add(this.memberPanel5);
            this.Controls.Add(this.memberPanel4);
            this.Controls.Add(this.memberPanel3);
            this.Controls.Add(this.memberPanel2);
            this.Controls.Add(this.memberPanel1);
            this.Controls.Add(this.memberPanel0);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblTotalCaption);
            this.Controls.Add(this.txtPerfectRatio);
            this.Controls.Add(this.lblPerfectRatio);
            this.Controls.Add(this.cboCalcType);
            this.Controls.Add(this.lblCalcType);
            this.Controls.Add(this.cboSong);
            this.Controls.Add(this.lblSong);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::SchoolIdolFestivalSimulator.Main.Properties.Resources.AppIcon;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ユニットスコアシミュレーター";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuMemberList;
        private System.Windows.Forms.ToolStripMenuItem mnuAddMember;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckUpdate;
        private System.Windows.Forms.Label lblSong;
        private System.Windows.Forms.ComboBox cboSong;
        private System.Windows.Forms.Label lblCalcType;
        private System.Windows.Forms.ComboBox cboCalcType;
        private System.Windows.Forms.Label lblPerfectRatio;
        private SQLReport.Main.NumericTextBox txtPerfectRatio;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblTotal;
        private MemberPanel memberPanel0;
        private MemberPanel memberPanel1;
        private MemberPanel memberPanel2;
        private MemberPanel memberPanel3;
        private MemberPanel memberPanel4;
        private MemberPanel memberPanel5;
        private MemberPanel memberPanel6;
        private MemberPanel memberPanel7;
        private MemberPanel memberPanel8;
    }
}
