namespace AviUtl_dortevik_StageEditor
{
    partial class Form_stageinfo
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.numUD_stageinfo_maxpage = new System.Windows.Forms.NumericUpDown();
            this.label_stageinfo_maxpage = new System.Windows.Forms.Label();
            this.numUD_stageinfo_time = new System.Windows.Forms.NumericUpDown();
            this.label_stageinfo_time = new System.Windows.Forms.Label();
            this.groupBox_stageinfo_stage = new System.Windows.Forms.GroupBox();
            this.numUD_stageinfo_cam = new System.Windows.Forms.NumericUpDown();
            this.label_stageinfo_cam = new System.Windows.Forms.Label();
            this.groupBox_stageinfo_player = new System.Windows.Forms.GroupBox();
            this.label_stageinfo_startpage = new System.Windows.Forms.Label();
            this.numUD_stageinfo_starty = new System.Windows.Forms.NumericUpDown();
            this.numUD_stageinfo_startx = new System.Windows.Forms.NumericUpDown();
            this.label_stageinfo_starty = new System.Windows.Forms.Label();
            this.label_stageinfo_startx = new System.Windows.Forms.Label();
            this.numUD_stageinfo_startpage = new System.Windows.Forms.NumericUpDown();
            this.button_stageinfo_ok = new System.Windows.Forms.Button();
            this.button_stageinfo_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_maxpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_time)).BeginInit();
            this.groupBox_stageinfo_stage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_cam)).BeginInit();
            this.groupBox_stageinfo_player.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_starty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_startx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_startpage)).BeginInit();
            this.SuspendLayout();
            // 
            // numUD_stageinfo_maxpage
            // 
            this.numUD_stageinfo_maxpage.Location = new System.Drawing.Point(183, 18);
            this.numUD_stageinfo_maxpage.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numUD_stageinfo_maxpage.Name = "numUD_stageinfo_maxpage";
            this.numUD_stageinfo_maxpage.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_maxpage.TabIndex = 2;
            this.numUD_stageinfo_maxpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_stageinfo_maxpage.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label_stageinfo_maxpage
            // 
            this.label_stageinfo_maxpage.AutoSize = true;
            this.label_stageinfo_maxpage.Location = new System.Drawing.Point(6, 20);
            this.label_stageinfo_maxpage.Name = "label_stageinfo_maxpage";
            this.label_stageinfo_maxpage.Size = new System.Drawing.Size(71, 12);
            this.label_stageinfo_maxpage.TabIndex = 1;
            this.label_stageinfo_maxpage.Text = "最大ページ数";
            // 
            // numUD_stageinfo_time
            // 
            this.numUD_stageinfo_time.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numUD_stageinfo_time.Location = new System.Drawing.Point(183, 43);
            this.numUD_stageinfo_time.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUD_stageinfo_time.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUD_stageinfo_time.Name = "numUD_stageinfo_time";
            this.numUD_stageinfo_time.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_time.TabIndex = 4;
            this.numUD_stageinfo_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUD_stageinfo_time.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label_stageinfo_time
            // 
            this.label_stageinfo_time.AutoSize = true;
            this.label_stageinfo_time.Location = new System.Drawing.Point(6, 45);
            this.label_stageinfo_time.Name = "label_stageinfo_time";
            this.label_stageinfo_time.Size = new System.Drawing.Size(32, 12);
            this.label_stageinfo_time.TabIndex = 3;
            this.label_stageinfo_time.Text = "タイム";
            // 
            // groupBox_stageinfo_stage
            // 
            this.groupBox_stageinfo_stage.Controls.Add(this.label_stageinfo_maxpage);
            this.groupBox_stageinfo_stage.Controls.Add(this.numUD_stageinfo_cam);
            this.groupBox_stageinfo_stage.Controls.Add(this.numUD_stageinfo_time);
            this.groupBox_stageinfo_stage.Controls.Add(this.label_stageinfo_cam);
            this.groupBox_stageinfo_stage.Controls.Add(this.label_stageinfo_time);
            this.groupBox_stageinfo_stage.Controls.Add(this.numUD_stageinfo_maxpage);
            this.groupBox_stageinfo_stage.Location = new System.Drawing.Point(12, 12);
            this.groupBox_stageinfo_stage.Name = "groupBox_stageinfo_stage";
            this.groupBox_stageinfo_stage.Size = new System.Drawing.Size(256, 128);
            this.groupBox_stageinfo_stage.TabIndex = 0;
            this.groupBox_stageinfo_stage.TabStop = false;
            this.groupBox_stageinfo_stage.Text = "ステージ";
            // 
            // numUD_stageinfo_cam
            // 
            this.numUD_stageinfo_cam.Location = new System.Drawing.Point(183, 68);
            this.numUD_stageinfo_cam.Maximum = new decimal(new int[] {
            7936,
            0,
            0,
            0});
            this.numUD_stageinfo_cam.Name = "numUD_stageinfo_cam";
            this.numUD_stageinfo_cam.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_cam.TabIndex = 6;
            this.numUD_stageinfo_cam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_stageinfo_cam
            // 
            this.label_stageinfo_cam.AutoSize = true;
            this.label_stageinfo_cam.Location = new System.Drawing.Point(6, 70);
            this.label_stageinfo_cam.Name = "label_stageinfo_cam";
            this.label_stageinfo_cam.Size = new System.Drawing.Size(30, 12);
            this.label_stageinfo_cam.TabIndex = 5;
            this.label_stageinfo_cam.Text = "カメラ";
            // 
            // groupBox_stageinfo_player
            // 
            this.groupBox_stageinfo_player.Controls.Add(this.label_stageinfo_startpage);
            this.groupBox_stageinfo_player.Controls.Add(this.numUD_stageinfo_starty);
            this.groupBox_stageinfo_player.Controls.Add(this.numUD_stageinfo_startx);
            this.groupBox_stageinfo_player.Controls.Add(this.label_stageinfo_starty);
            this.groupBox_stageinfo_player.Controls.Add(this.label_stageinfo_startx);
            this.groupBox_stageinfo_player.Controls.Add(this.numUD_stageinfo_startpage);
            this.groupBox_stageinfo_player.Location = new System.Drawing.Point(12, 146);
            this.groupBox_stageinfo_player.Name = "groupBox_stageinfo_player";
            this.groupBox_stageinfo_player.Size = new System.Drawing.Size(256, 128);
            this.groupBox_stageinfo_player.TabIndex = 7;
            this.groupBox_stageinfo_player.TabStop = false;
            this.groupBox_stageinfo_player.Text = "プレイヤー";
            // 
            // label_stageinfo_startpage
            // 
            this.label_stageinfo_startpage.AutoSize = true;
            this.label_stageinfo_startpage.Location = new System.Drawing.Point(6, 20);
            this.label_stageinfo_startpage.Name = "label_stageinfo_startpage";
            this.label_stageinfo_startpage.Size = new System.Drawing.Size(59, 12);
            this.label_stageinfo_startpage.TabIndex = 8;
            this.label_stageinfo_startpage.Text = "開始ページ";
            // 
            // numUD_stageinfo_starty
            // 
            this.numUD_stageinfo_starty.Location = new System.Drawing.Point(183, 68);
            this.numUD_stageinfo_starty.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numUD_stageinfo_starty.Name = "numUD_stageinfo_starty";
            this.numUD_stageinfo_starty.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_starty.TabIndex = 13;
            this.numUD_stageinfo_starty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numUD_stageinfo_startx
            // 
            this.numUD_stageinfo_startx.Location = new System.Drawing.Point(183, 43);
            this.numUD_stageinfo_startx.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numUD_stageinfo_startx.Name = "numUD_stageinfo_startx";
            this.numUD_stageinfo_startx.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_startx.TabIndex = 11;
            this.numUD_stageinfo_startx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_stageinfo_starty
            // 
            this.label_stageinfo_starty.AutoSize = true;
            this.label_stageinfo_starty.Location = new System.Drawing.Point(6, 70);
            this.label_stageinfo_starty.Name = "label_stageinfo_starty";
            this.label_stageinfo_starty.Size = new System.Drawing.Size(12, 12);
            this.label_stageinfo_starty.TabIndex = 12;
            this.label_stageinfo_starty.Text = "Y";
            // 
            // label_stageinfo_startx
            // 
            this.label_stageinfo_startx.AutoSize = true;
            this.label_stageinfo_startx.Location = new System.Drawing.Point(6, 45);
            this.label_stageinfo_startx.Name = "label_stageinfo_startx";
            this.label_stageinfo_startx.Size = new System.Drawing.Size(12, 12);
            this.label_stageinfo_startx.TabIndex = 10;
            this.label_stageinfo_startx.Text = "X";
            // 
            // numUD_stageinfo_startpage
            // 
            this.numUD_stageinfo_startpage.Location = new System.Drawing.Point(183, 18);
            this.numUD_stageinfo_startpage.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numUD_stageinfo_startpage.Name = "numUD_stageinfo_startpage";
            this.numUD_stageinfo_startpage.Size = new System.Drawing.Size(67, 19);
            this.numUD_stageinfo_startpage.TabIndex = 9;
            this.numUD_stageinfo_startpage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_stageinfo_ok
            // 
            this.button_stageinfo_ok.Location = new System.Drawing.Point(70, 280);
            this.button_stageinfo_ok.Name = "button_stageinfo_ok";
            this.button_stageinfo_ok.Size = new System.Drawing.Size(96, 23);
            this.button_stageinfo_ok.TabIndex = 8;
            this.button_stageinfo_ok.Text = "OK(&O)";
            this.button_stageinfo_ok.UseVisualStyleBackColor = true;
            this.button_stageinfo_ok.Click += new System.EventHandler(this.button_stageinfo_ok_Click);
            // 
            // button_stageinfo_cancel
            // 
            this.button_stageinfo_cancel.Location = new System.Drawing.Point(172, 280);
            this.button_stageinfo_cancel.Name = "button_stageinfo_cancel";
            this.button_stageinfo_cancel.Size = new System.Drawing.Size(96, 23);
            this.button_stageinfo_cancel.TabIndex = 8;
            this.button_stageinfo_cancel.Text = "キャンセル(&C)";
            this.button_stageinfo_cancel.UseVisualStyleBackColor = true;
            this.button_stageinfo_cancel.Click += new System.EventHandler(this.button_stageinfo_cancel_Click);
            // 
            // Form_stageinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 315);
            this.Controls.Add(this.button_stageinfo_cancel);
            this.Controls.Add(this.button_stageinfo_ok);
            this.Controls.Add(this.groupBox_stageinfo_player);
            this.Controls.Add(this.groupBox_stageinfo_stage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_stageinfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "ステージの基本設定";
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_maxpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_time)).EndInit();
            this.groupBox_stageinfo_stage.ResumeLayout(false);
            this.groupBox_stageinfo_stage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_cam)).EndInit();
            this.groupBox_stageinfo_player.ResumeLayout(false);
            this.groupBox_stageinfo_player.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_starty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_startx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUD_stageinfo_startpage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numUD_stageinfo_maxpage;
        private System.Windows.Forms.Label label_stageinfo_maxpage;
        private System.Windows.Forms.NumericUpDown numUD_stageinfo_time;
        private System.Windows.Forms.Label label_stageinfo_time;
        private System.Windows.Forms.GroupBox groupBox_stageinfo_stage;
        private System.Windows.Forms.GroupBox groupBox_stageinfo_player;
        private System.Windows.Forms.Label label_stageinfo_startpage;
        private System.Windows.Forms.NumericUpDown numUD_stageinfo_startx;
        private System.Windows.Forms.Label label_stageinfo_startx;
        private System.Windows.Forms.NumericUpDown numUD_stageinfo_startpage;
        private System.Windows.Forms.NumericUpDown numUD_stageinfo_starty;
        private System.Windows.Forms.Label label_stageinfo_starty;
        private System.Windows.Forms.NumericUpDown numUD_stageinfo_cam;
        private System.Windows.Forms.Label label_stageinfo_cam;
        private System.Windows.Forms.Button button_stageinfo_ok;
        private System.Windows.Forms.Button button_stageinfo_cancel;
    }
}
