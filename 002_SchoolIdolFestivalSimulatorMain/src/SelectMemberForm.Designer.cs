using System.Windows.Forms;
using System;
using System.Collections.Generic;
using SchoolIdolFestivalSimulator.Components;
using SchoolIdolFestivalSimulator.Main.Properties;

namespace SchoolIdolFestivalSimulator.Main
{
    /// <summary>
    /// SelectMemberForm に関する動作やデータを含みます。
    /// </summary>
    public partial class SelectMemberForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectMemberForm));
            this.ilLarge = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cboSort = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboFilter = new System.Windows.Forms.ToolStripComboBox();
            this.lv = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popLargeIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.popSmallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.popTile = new System.Windows.Forms.ToolStripMenuItem();
            this.popList = new System.Windows.Forms.ToolStripMenuItem();
            this.popDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.popProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilSmall = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReload = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilLarge
            // 
            this.ilLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilLarge.ImageStream")));
            this.ilLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.ilLarge.Images.SetKeyName(0, "honoka.png");
            this.ilLarge.Images.SetKeyName(1, "eli.png");
            this.ilLarge.Images.SetKeyName(2, "kotori.png");
            this.ilLarge.Images.SetKeyName(3, "umi.png");
            this.ilLarge.Images.SetKeyName(4, "rin.png");
            this.ilLarge.Images.SetKeyName(5, "maki.png");
            this.ilLarge.Images.SetKeyName(6, "nozomi.png");
            this.ilLarge.Images.SetKeyName(7, "kayochin.png");
            this.ilLarge.Images.SetKeyName(8, "nico.png");
            this.ilLarge.Images.SetKeyName(9, "honokawg.png");
            this.ilLarge.Images.SetKeyName(10, "eliwg.png");
            this.ilLarge.Images.SetKeyName(11, "kotoriwg.png");
            this.ilLarge.Images.SetKeyName(12, "umiwg.png");
            this.ilLarge.Images.SetKeyName(13, "rinwg.png");
            this.ilLarge.Images.SetKeyName(14, "makiwg.png");
            this.ilLarge.Images.SetKeyName(15, "nozomiwg.png");
            this.ilLarge.Images.SetKeyName(16, "kayochinwg.png");
            this.ilLarge.Images.SetKeyName(17, "nicowg.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cboSort,
            this.toolStripLabel1,
            this.cboFilter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(300, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cboSort
            // 
            this.cboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSort.Items.AddRange(new object[] {
            "スマイル(昇順)",
            "スマイル(降順)",
            "ピュア(昇順)",
            "ピュア(降順)",
            "クール(昇順)",
            "クール(降順)"});
            this.cboSort.Name = "cboSort";
            this.cboSort.Size = new System.Drawing.Size(121, 25);
            this.cboSort.SelectedIndexChanged += new System.EventHandler(this.cboSort_SelectedIndexChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(9, 22);
            this.toolStripLabel1.Text = " ";
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFilter.Items.AddRange(new object[] {
            "すべて",
            "スマイルのみ",
            "ピュアのみ",
            "クールのみ"});
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(121, 25);
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // lv
            // 
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lv.ContextMenuStrip = this.contextMenu;
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.HideSelection = false;
            this.lv.LargeImageList = this.ilLarge;
            this.lv.Location = new System.Drawing.Point(0, 25);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(300, 423);
            this.lv.SmallImageList = this.ilSmall;
            this.lv.TabIndex = 3;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Tile;
            this.lv.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
            this.lv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名前";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "スキル";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "属性";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "スマイル";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "ピュア";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "クール";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "スキル";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "センタースキル";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popLargeIcon,
            this.popSmallIcon,
            this.popTile,
            this.popList,
            this.popDetail,
            this.toolStripMenuItem1,
            this.popProperty,
            this.削除DToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.toolStripMenuItem2,
            this.mnuReload});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(154, 236);
            // 
            // popLargeIcon
            // 
            this.popLargeIcon.Name = "popLargeIcon";
            this.popLargeIcon.Size = new System.Drawing.Size(153, 22);
            this.popLargeIcon.Text = "大きいアイコン(&M)";
            this.popLargeIcon.Click += new System.EventHandler(this.popLargeIcon_Click);
            // 
            // popSmallIcon
            // 
            this.popSmallIcon.Name = "popSmallIcon";
            this.popSmallIcon.Size = new System.Drawing.Size(153, 22);
            this.popSmallIcon.Text = "小さいアイコン(&S)";
            this.popSmallIcon.Click += new System.EventHandler(this.popSmallIcon_Click);
            // 
            // popTile
            // 
            this.popTile.Name = "popTile";
            this.popTile.Size = new System.Drawing.Size(153, 22);
            this.popTile.Text = "タイル(&T)";
            this.popTile.Click += new System.EventHandler(this.popTile_Click);
            // 
            // popList
            // 
            this.popList.Name = "popList";
            this.popList.Size = new System.Drawing.Size(153, 22);
            this.popList.Text = "一覧(&L)";
            this.popList.Click += new System.EventHandler(this.popList_Click);
            // 
            // popDetail
            // 
            this.popDetail.Name = "popDetail";
            this.popDetail.Size = new System.Drawing.Size(153, 22);
            this.popDetail.Text = "詳細(&D)";
            this.popDetail.Click += new System.EventHandler(this.popDetail_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(150, 6);
            // 
            // popProperty
            // 
            this.popProperty.Name = "popProperty";
            this.popProperty.Size = new System.Drawing.Size(153, 22);
            this.popProperty.Text = "プロパティ(&P)";
            this.popProperty.Click += new System.EventHandler(this.popProperty_Click);
            // 
            // 削除DToolStripMenuItem
            // 
            this.削除DToolStripMenuItem.Name = "削除DToolStripMenuItem";
            this.削除DToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.削除DToolStripMenuItem.Text = "削除(&R)";
            this.削除DToolStripMenuItem.Click += new System.EventHandler(this.削除DToolStripMenuItem_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            this.編集EToolStripMenuItem.Click += new System.EventHandler(this.編集EToolStripMenuItem_Click);
            // 
            // ilSmall
            // 
            this.ilSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSmall.ImageStream")));
            this.ilSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSmall.Images.SetKeyName(0, "honokaL.png");
            this.ilSmall.Images.SetKeyName(1, "eliL.png");
            this.ilSmall.Images.SetKeyName(2, "kotoriL.png");
            this.ilSmall.Images.SetKeyName(3, "umiL.png");
            this.ilSmall.Images.SetKeyName(4, "rinL.png");
            this.ilSmall.Images.SetKeyName(5, "makiL.png");
            this.ilSmall.Images.SetKeyName(6, "nozomiL.png");
            this.ilSmall.Images.SetKeyName(7, "kayochinL.png");
            this.ilSmall.Images.SetKeyName(8, "nicoL.png");
            this.ilSmall.Images.SetKeyName(9, "honokawg.png");
            this.ilSmall.Images.SetKeyName(10, "eliwg.png");
            this.ilSmall.Images.SetKeyName(11, "kotoriwg.png");
            this.ilSmall.Images.SetKeyName(12, "umiwg.png");
            this.ilSmall.Images.SetKeyName(13, "rinwg.png");
            this.ilSmall.Images.SetKeyName(14, "makiwg.png");
            this.ilSmall.Images.SetKeyName(15, "nozomiwg.png");
            this.ilSmall.Images.SetKeyName(16, "kayochinwg.png");
            this.ilSmall.Images.SetKeyName(17, "nicowg.png");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 6);
            // 
            // mnuReload
            // 
            this.mnuReload.Name = "mnuReload";
            this.mnuReload.Size = new System.Drawing.Size(153, 22);
            this.mnuReload.Text = "再読み込み(&O)";
            this.mnuReload.Click += new System.EventHandler(this.mnuReload_Click);
            // 
            // SelectMemberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 448);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SelectMemberForm";
            this.Text = "メンバー選択";
            this.Load += new System.EventHandler(this.SelectMemberForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private ImageList ilLarge;
        private MemberCollection _allMembers;
        private MemberCollection _displayMembers = new MemberCollection();
        private ToolStrip toolStrip1;
        private ToolStripComboBox cboSort;
        private ToolStripComboBox cboFilter;
        private ToolStripLabel toolStripLabel1;
        private ListView lv;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem popLargeIcon;
        private ToolStripMenuItem popSmallIcon;
        private ToolStripMenuItem popList;
        private ToolStripMenuItem popDetail;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem popProperty;
        private ToolStripMenuItem 削除DToolStripMenuItem;
        private ToolStripMenuItem 編集EToolStripMenuItem;
        private ImageList ilSmall;
        private MainForm _mainForm;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ToolStripMenuItem popTile;
        private ColumnHeader columnHeader2;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuReload;
        #endregion
    }
}
