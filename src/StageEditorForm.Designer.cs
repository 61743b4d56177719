namespace AviUtl_dortevik_StageEditor {
	partial class StageEditorForm {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.menuStrip_main = new System.Windows.Forms.MenuStrip();
			this.menu_main_file = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_file_new = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_file_open = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_file_save = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_file_saveas = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_main_file_quit = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_undo = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_redo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_main_edit_cut = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_copy = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_paste = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_del = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menu_main_edit_Wtileset = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_Wstageinfo = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_edit_setbgcolor = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_help = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_main_help_ver = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip_main = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_main = new System.Windows.Forms.ToolStripStatusLabel();
			this.main_panel = new System.Windows.Forms.Panel();
			this.main_panel_pic = new System.Windows.Forms.PictureBox();
			this.toolStrip_main = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_new = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_open = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_Wtileset = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_Wstageinfo = new System.Windows.Forms.ToolStripButton();
			this.menuStrip_main.SuspendLayout();
			this.statusStrip_main.SuspendLayout();
			this.main_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.main_panel_pic)).BeginInit();
			this.toolStrip_main.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip_main
			// 
			this.menuStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_file,
            this.menu_main_edit,
            this.menu_main_help});
			this.menuStrip_main.Location = new System.Drawing.Point(0, 0);
			this.menuStrip_main.Name = "menuStrip_main";
			this.menuStrip_main.Size = new System.Drawing.Size(516, 24);
			this.menuStrip_main.TabIndex = 0;
			this.menuStrip_main.Text = "menuStrip1";
			// 
			// menu_main_file
			// 
			this.menu_main_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_file_new,
            this.menu_main_file_open,
            this.menu_main_file_save,
            this.menu_main_file_saveas,
            this.toolStripSeparator1,
            this.menu_main_file_quit});
			this.menu_main_file.Name = "menu_main_file";
			this.menu_main_file.Size = new System.Drawing.Size(66, 20);
			this.menu_main_file.Text = "ファイル(&F)";
			// 
			// menu_main_file_new
			// 
			this.menu_main_file_new.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.DocumentHS;
			this.menu_main_file_new.Name = "menu_main_file_new";
			this.menu_main_file_new.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.menu_main_file_new.Size = new System.Drawing.Size(222, 22);
			this.menu_main_file_new.Text = "新規(&N)";
			this.menu_main_file_new.Click += new System.EventHandler(this.menu_main_file_new_Click);
			// 
			// menu_main_file_open
			// 
			this.menu_main_file_open.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.openHS;
			this.menu_main_file_open.Name = "menu_main_file_open";
			this.menu_main_file_open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.menu_main_file_open.Size = new System.Drawing.Size(222, 22);
			this.menu_main_file_open.Text = "開く(&O)";
			this.menu_main_file_open.Click += new System.EventHandler(this.menu_main_file_open_Click);
			// 
			// menu_main_file_save
			// 
			this.menu_main_file_save.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.saveHS;
			this.menu_main_file_save.Name = "menu_main_file_save";
			this.menu_main_file_save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.menu_main_file_save.Size = new System.Drawing.Size(222, 22);
			this.menu_main_file_save.Text = "保存(&S)";
			this.menu_main_file_save.Click += new System.EventHandler(this.menu_main_file_save_Click);
			// 
			// menu_main_file_saveas
			// 
			this.menu_main_file_saveas.Name = "menu_main_file_saveas";
			this.menu_main_file_saveas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S)));
			this.menu_main_file_saveas.Size = new System.Drawing.Size(222, 22);
			this.menu_main_file_saveas.Text = "名前をつけて保存";
			this.menu_main_file_saveas.Click += new System.EventHandler(this.menu_main_file_saveas_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
			// 
			// menu_main_file_quit
			// 
			this.menu_main_file_quit.Name = "menu_main_file_quit";
			this.menu_main_file_quit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.menu_main_file_quit.Size = new System.Drawing.Size(222, 22);
			this.menu_main_file_quit.Text = "終了(&X)";
			this.menu_main_file_quit.Click += new System.EventHandler(this.menu_main_file_quit_Click);
			// 
			// menu_main_edit
			// 
			this.menu_main_edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_edit_undo,
            this.menu_main_edit_redo,
            this.toolStripSeparator2,
            this.menu_main_edit_cut,
            this.menu_main_edit_copy,
            this.menu_main_edit_paste,
            this.menu_main_edit_del,
            this.toolStripSeparator3,
            this.menu_main_edit_Wtileset,
            this.menu_main_edit_Wstageinfo,
            this.menu_main_edit_setbgcolor});
			this.menu_main_edit.Name = "menu_main_edit";
			this.menu_main_edit.Size = new System.Drawing.Size(56, 20);
			this.menu_main_edit.Text = "編集(&E)";
			// 
			// menu_main_edit_undo
			// 
			this.menu_main_edit_undo.Enabled = false;
			this.menu_main_edit_undo.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.Edit_UndoHS;
			this.menu_main_edit_undo.Name = "menu_main_edit_undo";
			this.menu_main_edit_undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.menu_main_edit_undo.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_undo.Text = "元に戻す";
			// 
			// menu_main_edit_redo
			// 
			this.menu_main_edit_redo.Enabled = false;
			this.menu_main_edit_redo.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.Edit_RedoHS;
			this.menu_main_edit_redo.Name = "menu_main_edit_redo";
			this.menu_main_edit_redo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.menu_main_edit_redo.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_redo.Text = "やり直し";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
			// 
			// menu_main_edit_cut
			// 
			this.menu_main_edit_cut.Enabled = false;
			this.menu_main_edit_cut.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.CutHS;
			this.menu_main_edit_cut.Name = "menu_main_edit_cut";
			this.menu_main_edit_cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
			this.menu_main_edit_cut.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_cut.Text = "切り取り";
			// 
			// menu_main_edit_copy
			// 
			this.menu_main_edit_copy.Enabled = false;
			this.menu_main_edit_copy.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.CopyHS;
			this.menu_main_edit_copy.Name = "menu_main_edit_copy";
			this.menu_main_edit_copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.menu_main_edit_copy.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_copy.Text = "コピー";
			// 
			// menu_main_edit_paste
			// 
			this.menu_main_edit_paste.Enabled = false;
			this.menu_main_edit_paste.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.PasteHS;
			this.menu_main_edit_paste.Name = "menu_main_edit_paste";
			this.menu_main_edit_paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.menu_main_edit_paste.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_paste.Text = "貼り付け";
			// 
			// menu_main_edit_del
			// 
			this.menu_main_edit_del.Enabled = false;
			this.menu_main_edit_del.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.DeleteHS;
			this.menu_main_edit_del.Name = "menu_main_edit_del";
			this.menu_main_edit_del.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.menu_main_edit_del.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_del.Text = "削除";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
			// 
			// menu_main_edit_Wtileset
			// 
			this.menu_main_edit_Wtileset.Name = "menu_main_edit_Wtileset";
			this.menu_main_edit_Wtileset.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_Wtileset.Text = "タイルセットウィンドウ";
			this.menu_main_edit_Wtileset.Click += new System.EventHandler(this.menu_main_edit_Wtileset_Click);
			// 
			// menu_main_edit_Wstageinfo
			// 
			this.menu_main_edit_Wstageinfo.Name = "menu_main_edit_Wstageinfo";
			this.menu_main_edit_Wstageinfo.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_Wstageinfo.Text = "ステージの基本設定";
			this.menu_main_edit_Wstageinfo.Click += new System.EventHandler(this.menu_main_edit_Wstageinfo_Click);
			// 
			// menu_main_edit_setbgcolor
			// 
			this.menu_main_edit_setbgcolor.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.ColorHS;
			this.menu_main_edit_setbgcolor.Name = "menu_main_edit_setbgcolor";
			this.menu_main_edit_setbgcolor.Size = new System.Drawing.Size(166, 22);
			this.menu_main_edit_setbgcolor.Text = "背景色の設定";
			this.menu_main_edit_setbgcolor.Click += new System.EventHandler(this.menu_main_edit_setbgcolor_Click);
			// 
			// menu_main_help
			// 
			this.menu_main_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_main_help_ver});
			this.menu_main_help.Name = "menu_main_help";
			this.menu_main_help.Size = new System.Drawing.Size(62, 20);
			this.menu_main_help.Text = "ヘルプ(&H)";
			// 
			// menu_main_help_ver
			// 
			this.menu_main_help_ver.Name = "menu_main_help_ver";
			this.menu_main_help_ver.Size = new System.Drawing.Size(139, 22);
			this.menu_main_help_ver.Text = "バージョン情報";
			this.menu_main_help_ver.Click += new System.EventHandler(this.menu_main_help_ver_Click);
			// 
			// statusStrip_main
			// 
			this.statusStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_main});
			this.statusStrip_main.Location = new System.Drawing.Point(0, 454);
			this.statusStrip_main.Name = "statusStrip_main";
			this.statusStrip_main.Size = new System.Drawing.Size(516, 22);
			this.statusStrip_main.SizingGrip = false;
			this.statusStrip_main.TabIndex = 2;
			this.statusStrip_main.Text = "statusStrip1";
			// 
			// toolStripStatusLabel_main
			// 
			this.toolStripStatusLabel_main.Name = "toolStripStatusLabel_main";
			this.toolStripStatusLabel_main.Size = new System.Drawing.Size(0, 17);
			// 
			// main_panel
			// 
			this.main_panel.AllowDrop = true;
			this.main_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.main_panel.AutoScroll = true;
			this.main_panel.AutoSize = true;
			this.main_panel.BackColor = System.Drawing.SystemColors.Control;
			this.main_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.main_panel.Controls.Add(this.main_panel_pic);
			this.main_panel.Location = new System.Drawing.Point(0, 49);
			this.main_panel.Margin = new System.Windows.Forms.Padding(0);
			this.main_panel.MaximumSize = new System.Drawing.Size(516, 405);
			this.main_panel.Name = "main_panel";
			this.main_panel.Size = new System.Drawing.Size(516, 405);
			this.main_panel.TabIndex = 3;
			this.main_panel.DragDrop += new System.Windows.Forms.DragEventHandler(this.main_panel_DragDrop);
			this.main_panel.DragEnter += new System.Windows.Forms.DragEventHandler(this.main_panel_DragEnter);
			// 
			// main_panel_pic
			// 
			this.main_panel_pic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			this.main_panel_pic.Location = new System.Drawing.Point(0, 0);
			this.main_panel_pic.Margin = new System.Windows.Forms.Padding(0);
			this.main_panel_pic.Name = "main_panel_pic";
			this.main_panel_pic.Size = new System.Drawing.Size(512, 384);
			this.main_panel_pic.TabIndex = 0;
			this.main_panel_pic.TabStop = false;
			this.main_panel_pic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.main_panel_pic_MouseMove);
			this.main_panel_pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.main_panel_pic_MouseDown);
			// 
			// toolStrip_main
			// 
			this.toolStrip_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_new,
            this.toolStripButton_open,
            this.toolStripButton_save,
            this.toolStripSeparator4,
            this.toolStripButton_Wtileset,
            this.toolStripSeparator5,
            this.toolStripButton_Wstageinfo});
			this.toolStrip_main.Location = new System.Drawing.Point(0, 24);
			this.toolStrip_main.Name = "toolStrip_main";
			this.toolStrip_main.Size = new System.Drawing.Size(516, 25);
			this.toolStrip_main.TabIndex = 1;
			this.toolStrip_main.Text = "toolStrip1";
			// 
			// toolStripButton_new
			// 
			this.toolStripButton_new.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_new.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.DocumentHS;
			this.toolStripButton_new.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_new.Name = "toolStripButton_new";
			this.toolStripButton_new.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_new.Text = "新規作成";
			this.toolStripButton_new.Click += new System.EventHandler(this.toolStripButton_new_Click);
			// 
			// toolStripButton_open
			// 
			this.toolStripButton_open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_open.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.openHS;
			this.toolStripButton_open.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_open.Name = "toolStripButton_open";
			this.toolStripButton_open.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_open.Text = "開く";
			this.toolStripButton_open.Click += new System.EventHandler(this.toolStripButton_open_Click);
			// 
			// toolStripButton_save
			// 
			this.toolStripButton_save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_save.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.saveHS;
			this.toolStripButton_save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_save.Name = "toolStripButton_save";
			this.toolStripButton_save.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_save.Text = "保存";
			this.toolStripButton_save.Click += new System.EventHandler(this.toolStripButton_save_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Wtileset
			// 
			this.toolStripButton_Wtileset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Wtileset.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.ico_smw_k_block;
			this.toolStripButton_Wtileset.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Wtileset.Name = "toolStripButton_Wtileset";
			this.toolStripButton_Wtileset.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Wtileset.Text = "タイルセットウィンドウ";
			this.toolStripButton_Wtileset.Click += new System.EventHandler(this.toolStripButton_Wtileset_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Wstageinfo
			// 
			this.toolStripButton_Wstageinfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Wstageinfo.Image = global::AviUtl_dortevik_StageEditor.Properties.Resources.ico_LM_LVRES_stageinfo;
			this.toolStripButton_Wstageinfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Wstageinfo.Name = "toolStripButton_Wstageinfo";
			this.toolStripButton_Wstageinfo.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Wstageinfo.Text = "マップの基本設定";
			this.toolStripButton_Wstageinfo.Click += new System.EventHandler(this.toolStripButton_Wstageinfo_Click);
			// 
			// StageEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(516, 476);
			this.Controls.Add(this.toolStrip_main);
			this.Controls.Add(this.main_panel);
			this.Controls.Add(this.statusStrip_main);
			this.Controls.Add(this.menuStrip_main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip_main;
			this.MaximizeBox = false;
			this.Name = "StageEditorForm";
			this.Text = "AviUtl k-act StageEditor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StageEditorForm_FormClosing);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.StageEditorForm_PreviewKeyDown);
			this.menuStrip_main.ResumeLayout(false);
			this.menuStrip_main.PerformLayout();
			this.statusStrip_main.ResumeLayout(false);
			this.statusStrip_main.PerformLayout();
			this.main_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.main_panel_pic)).EndInit();
			this.toolStrip_main.ResumeLayout(false);
			this.toolStrip_main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip_main;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file_new;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file_open;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file_save;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file_saveas;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem menu_main_file_quit;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_undo;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_redo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_copy;
		private System.Windows.Forms.ToolStripMenuItem menu_main_help;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_paste;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_del;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_Wtileset;
		private System.Windows.Forms.ToolStripMenuItem menu_main_help_ver;
		private System.Windows.Forms.StatusStrip statusStrip_main;
		private System.Windows.Forms.Panel main_panel;
		private System.Windows.Forms.ToolStrip toolStrip_main;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_setbgcolor;
		private System.Windows.Forms.PictureBox main_panel_pic;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_main;
		private System.Windows.Forms.ToolStripButton toolStripButton_new;
		private System.Windows.Forms.ToolStripButton toolStripButton_open;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_cut;
		private System.Windows.Forms.ToolStripButton toolStripButton_save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton toolStripButton_Wtileset;
		private System.Windows.Forms.ToolStripMenuItem menu_main_edit_Wstageinfo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton toolStripButton_Wstageinfo;
	}
}
