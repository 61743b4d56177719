/*
 * Shows a tileset image loaded from the path in the text box and turns a click on it into a tile
 * index. The constructor takes the stage info, builds the controls, puts the stage's texture name
 * in the text box and loads it. The Load button and the Return key reload the image. A successful
 * load writes the path back to the stage info. A click outlines the 16-pixel cell under the mouse
 * and stores its index, which block exposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;


namespace AviUtl_dortevik_StageEditor
{
    public class Form_tileset : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stage info passed to the constructor; load_texture sets its texture after a successful
        /// load.
        /// </summary>
        private StageEditorForm.StageInfo si;
        /// <summary>
        /// Index of the last clicked tile, 0 until the first click.
        /// </summary>
        private int blocknum;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox_tilelist_obj;
        private System.Windows.Forms.TextBox textbox_tileset_texturename;
        private System.Windows.Forms.Button button_tileset_load;
        private System.Windows.Forms.Panel panel_tileset_tilelist;

        public Form_tileset(ref StageEditorForm.StageInfo stageinfo)
        {
            si = stageinfo;
            // Must come before the next two lines, because it creates the text box and picture box
            // they use.
            InitializeComponent();
            this.textbox_tileset_texturename.Text = si.texture;
            load_texture();
        }
        public int block
        {
            get { return blocknum; }
            set { blocknum = value; }
        }

        private void button_tileset_load_Click(object sender, System.EventArgs e)
        {
            load_texture();
        }

        private void textbox_tileset_texturename_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                load_texture();
            }
        }
        private void pictureBox_tilelist_obj_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int x, y, bx, by, px, bpx;

            x = e.X;
            y = e.Y;
            // bx and by are the column and row of the 16-pixel cell under the mouse.
            bx = x / 16;
            by = y / 16;

            px = bx / 16;
            bpx = bx % 16;

            // Refresh repaints the image and clears any earlier outline. The outline drawn through
            // CreateGraphics is not kept and disappears on the next repaint.
            pictureBox_tilelist_obj.Refresh();
            Graphics g = pictureBox_tilelist_obj.CreateGraphics();
            Pen p = new Pen(Color.Black, 1);
            p.DashStyle = DashStyle.Dash;
            g.DrawRectangle(p, bx * 16, by * 16, 16, 16);
            g.Dispose();
            p.Dispose();
            // Index = px * 256 + by * 16 + bpx, where bpx is the column within a 16-tile-wide
            // block of columns, by is the tile row and px is that block. Example: click at
            // (40, 72) gives bx=2, by=4, px=0, bpx=2, index 66.
            blocknum = px * 256 + by * 16 + bpx;
        }

        private void load_texture()
        {
            string file_name = this.textbox_tileset_texturename.Text;

            // For a missing file, clears the picture and returns without changing the stage
            // texture.
            if (File.Exists(file_name) == false)
            {
                MessageBox.Show("ファイルがありません", "エラー");
                if (this.pictureBox_tilelist_obj.Image != null) this.pictureBox_tilelist_obj.Image.Dispose();
                this.pictureBox_tilelist_obj.Image = null;
                return;
            }

            //画像ファイルを読み込む
            Image img = Image.FromFile(file_name);
            // The size is held within the control's limits of 256x256 to 256x8192, and the panel
            // scrolls over a taller image.
            this.pictureBox_tilelist_obj.Size = new Size(img.Size.Width, img.Size.Height);

            //PictureBoxに表示する
            if (this.pictureBox_tilelist_obj.Image != null) this.pictureBox_tilelist_obj.Image.Dispose();
            this.pictureBox_tilelist_obj.Image = img;

            // The name in the text box, read above, becomes the stage's texture.
            si.texture = file_name;
        }
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textbox_tileset_texturename = new System.Windows.Forms.TextBox();
            this.button_tileset_load = new System.Windows.Forms.Button();
            this.panel_tileset_tilelist = new System.Windows.Forms.Panel();
            this.pictureBox_tilelist_obj = new System.Windows.Forms.PictureBox();
            this.panel_tileset_tilelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tilelist_obj)).BeginInit();
            this.SuspendLayout();
            // 
            // textbox_tileset_texturename
            // 
            this.textbox_tileset_texturename.Location = new System.Drawing.Point(1, 258);
            this.textbox_tileset_texturename.Margin = new System.Windows.Forms.Padding(0);
            this.textbox_tileset_texturename.Name = "textbox_tileset_texturename";
            this.textbox_tileset_texturename.Size = new System.Drawing.Size(208, 19);
            this.textbox_tileset_texturename.TabIndex = 2;
            this.textbox_tileset_texturename.Text = "texture.png";
            this.textbox_tileset_texturename.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textbox_tileset_texturename_KeyDown);
            // 
            // button_tileset_load
            // 
            this.button_tileset_load.Location = new System.Drawing.Point(209, 256);
            this.button_tileset_load.Name = "button_tileset_load";
            this.button_tileset_load.Size = new System.Drawing.Size(64, 23);
            this.button_tileset_load.TabIndex = 3;
            this.button_tileset_load.Text = "Load";
            this.button_tileset_load.UseVisualStyleBackColor = true;
            this.button_tileset_load.Click += new System.EventHandler(this.button_tileset_load_Click);
            // 
            // panel_tileset_tilelist
            // 
            this.panel_tileset_tilelist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_tileset_tilelist.AutoScroll = true;
            this.panel_tileset_tilelist.BackColor = System.Drawing.SystemColors.Control;
            this.panel_tileset_tilelist.Controls.Add(this.pictureBox_tilelist_obj);
            this.panel_tileset_tilelist.Location = new System.Drawing.Point(0, 0);
            this.panel_tileset_tilelist.Margin = new System.Windows.Forms.Padding(0);
            this.panel_tileset_tilelist.MaximumSize = new System.Drawing.Size(273, 256);
            this.panel_tileset_tilelist.MinimumSize = new System.Drawing.Size(273, 256);
            this.panel_tileset_tilelist.Name = "panel_tileset_tilelist";
            this.panel_tileset_tilelist.Size = new System.Drawing.Size(273, 256);
            this.panel_tileset_tilelist.TabIndex = 5;
            // 
            // pictureBox_tilelist_obj
            // 
            this.pictureBox_tilelist_obj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_tilelist_obj.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox_tilelist_obj.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_tilelist_obj.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_tilelist_obj.MaximumSize = new System.Drawing.Size(256, 8192);
            this.pictureBox_tilelist_obj.MinimumSize = new System.Drawing.Size(256, 256);
            this.pictureBox_tilelist_obj.Name = "pictureBox_tilelist_obj";
            this.pictureBox_tilelist_obj.Size = new System.Drawing.Size(256, 512);
            this.pictureBox_tilelist_obj.TabIndex = 0;
            this.pictureBox_tilelist_obj.TabStop = false;
            this.pictureBox_tilelist_obj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_tilelist_obj_MouseDown);
            // 
            // Form_tileset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 279);
            this.Controls.Add(this.panel_tileset_tilelist);
            this.Controls.Add(this.button_tileset_load);
            this.Controls.Add(this.textbox_tileset_texturename);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_tileset";
            this.ShowInTaskbar = false;
            this.Text = "オブジェクトデータ";
            this.panel_tileset_tilelist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_tilelist_obj)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
