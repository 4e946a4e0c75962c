namespace SchoolIdolFestivalSimulator.Main {
    partial class MemberPanel {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRarity = new System.Windows.Forms.Label();
            this.lblSmile = new System.Windows.Forms.Label();
            this.lblPure = new System.Windows.Forms.Label();
            this.lblCool = new System.Windows.Forms.Label();
            this.lblSkillName = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblSkillValue = new System.Windows.Forms.Label();
            this.lblRevisedValue = new System.Windows.Forms.Label();
            this.pct = new System.Windows.Forms.PictureBox();
            this.lblMyTotalScoreBeforeSkill = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCenter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pct)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(40, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(65, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "西木野真姫";
            // 
            // lblRarity
            // 
            this.lblRarity.AutoSize = true;
            this.lblRarity.Location = new System.Drawing.Point(112, 4);
            this.lblRarity.Name = "lblRarity";
            this.lblRarity.Size = new System.Drawing.Size(68, 12);
            this.lblRarity.TabIndex = 1;
            this.lblRarity.Text = "覚醒済みUR";
            // 
            // lblSmile
            // 
            this.lblSmile.AutoSize = true;
            this.lblSmile.Location = new System.Drawing.Point(47, 25);
            this.lblSmile.Name = "lblSmile";
            this.lblSmile.Size = new System.Drawing.Size(29, 12);
            this.lblSmile.TabIndex = 2;
            this.lblSmile.Text = "9999";
            // 
            // lblPure
            // 
            this.lblPure.AutoSize = true;
            this.lblPure.Location = new System.Drawing.Point(90, 25);
            this.lblPure.Name = "lblPure";
            this.lblPure.Size = new System.Drawing.Size(29, 12);
            this.lblPure.TabIndex = 3;
            this.lblPure.Text = "9999";
            // 
            // lblCool
            // 
            this.lblCool.AutoSize = true;
            this.lblCool.Location = new System.Drawing.Point(133, 25);
            this.lblCool.Name = "lblCool";
            this.lblCool.Size = new System.Drawing.Size(29, 12);
            this.lblCool.TabIndex = 4;
            this.lblCool.Text = "9999";
            // 
            // lblSkillName
            // 
            this.lblSkillName.AutoSize = true;
            this.lblSkillName.Location = new System.Drawing.Point(183, 4);
            this.lblSkillName.Name = "lblSkillName";
            this.lblSkillName.Size = new System.Drawing.Size(91, 12);
            this.lblSkillName.TabIndex = 5;
            this.lblSkillName.Text = "花陽の春コーデ♪";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(342, 4);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(32, 12);
            this.lblLevel.TabIndex = 6;
            this.lblLevel.Text = "lv100";
            // 
            // lblSkillValue
            // 
            this.lblSkillValue.AutoSize = true;
            this.lblSkillValue.Location = new System.Drawing.Point(241, 25);
            this.lblSkillValue.Name = "lblSkillValue";
            this.lblSkillValue.Size = new System.Drawing.Size(43, 12);
            this.lblSkillValue.TabIndex = 7;
            this.lblSkillValue.Text = "＋9,999";
            // 
            // lblRevisedValue
            // 
            this.lblRevisedValue.AutoSize = true;
            this.lblRevisedValue.Location = new System.Drawing.Point(288, 25);
            this.lblRevisedValue.Name = "lblRevisedValue";
            this.lblRevisedValue.Size = new System.Drawing.Size(0, 12);
            this.lblRevisedValue.TabIndex = 8;
            // 
            // pct
            // 
            this.pct.Location = new System.Drawing.Point(1, 1);
            this.pct.Name = "pct";
            this.pct.Size = new System.Drawing.Size(36, 36);
            this.pct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pct.TabIndex = 9;
            this.pct.TabStop = false;
            // 
            // lblMyTotalScoreBeforeSkill
            // 
            this.lblMyTotalScoreBeforeSkill.AutoSize = true;
            this.lblMyTotalScoreBeforeSkill.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMyTotalScoreBeforeSkill.Location = new System.Drawing.Point(190, 25);
            this.lblMyTotalScoreBeforeSkill.Name = "lblMyTotalScoreBeforeSkill";
            this.lblMyTotalScoreBeforeSkill.Size = new System.Drawing.Size(50, 12);
            this.lblMyTotalScoreBeforeSkill.TabIndex = 10;
            this.lblMyTotalScoreBeforeSkill.Text = "999,999";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popDetail});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(111, 26);
            // 
            // popDetail
            // 
            this.popDetail.Name = "popDetail";
            this.popDetail.Size = new System.Drawing.Size(110, 22);
            this.popDetail.Text = "詳細(&D)";
            this.popDetail.Click += new System.EventHandler(this.popDetail_Click);
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCenter.Location = new System.Drawing.Point(158, 9);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(79, 21);
            this.lblCenter.TabIndex = 11;
            this.lblCenter.Text = "センター";
            // 
            // MemberPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lblCenter);
            this.Controls.Add(this.lblMyTotalScoreBeforeSkill);
            this.Controls.Add(this.pct);
            this.Controls.Add(this.lblRevisedValue);
            this.Controls.Add(this.lblSkillValue);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.lblSkillName);
            this.Controls.Add(this.lblCool);
            this.Controls.Add(this.lblPure);
            this.Controls.Add(this.lblSmile);
            this.Controls.Add(this.lblRarity);
            this.Controls.Add(this.lblName);
            this.Name = "MemberPanel";
            this.Size = new System.Drawing.Size(377, 39);
            ((System.ComponentModel.ISupportInitialize)(this.pct)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRarity;
        private System.Windows.Forms.Label lblSmile;
        private System.Windows.Forms.Label lblPure;
        private System.Windows.Forms.Label lblCool;
        private System.Windows.Forms.Label lblSkillName;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblSkillValue;
        private System.Windows.Forms.Label lblRevisedValue;
        private System.Windows.Forms.PictureBox pct;
        private System.Windows.Forms.Label lblMyTotalScoreBeforeSkill;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem popDetail;
        private System.Windows.Forms.Label lblCenter;
    }
}
