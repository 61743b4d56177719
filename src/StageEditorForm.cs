/*
 * Edits a tile map held in a 32 × 24 × 16 array (page, row, column) and mirrors it into an 8192 ×
 * 384 bitmap shown in the scrolling picture box, where each 16-pixel tile is copied from a texture
 * sheet. A left click selects a cell and tints it. A right click or right drag stamps the selected
 * cell's number onto the cell under the pointer, or the tileset window's current block when the
 * selected cell is 0. Delete sets the selected cell to 0, and the selection lives in the static
 * fields of p_block. Saving writes a Shift_JIS Lua script holding the stage settings, background
 * colour and every page of the map. Opening reads such a script back line by line after init_edit
 * has reset all state, filling the shared stageinfo object before the map rows are counted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;

namespace AviUtl_dortevik_StageEditor
{
    /// <summary>
    /// AviUtl k-act StageEditor メインフォーム
    /// </summary>
    public partial class StageEditorForm : Form
    {
        /// <summary>
        /// ステージの情報
        /// </summary>
        public class StageInfo
        {
            /// <summary>
            /// Last page index rather than a count: the file's maxpage value is this plus one, and
            /// loading reads this plus one pages of rows.
            /// </summary>
            public int maxpage { get; set; }        //ページ数
            public int time { get; set; }           //経過時間
            public int cam { get; set; }            //カメラ
            public int startpage { get; set; }      //プレイヤー開始座標(ページ)
            public int startx { get; set; }         //プレイヤー開始座標(X)
            public int starty { get; set; }         //プレイヤー開始座標(Y)
            public string texture { get; set; }     //マップチップファイル名

            /// <summary>
            /// ステージの情報を初期化
            /// </summary>
            public void init_value()
            {
                // With these defaults a file with no maxpage line is read as four pages (rows 0 to
                // 95), and the texture name is looked up relative to the working directory.
                this.maxpage = 3;
                this.time = 400;
                this.cam = 0;
                this.startpage = 0;
                this.startx = 0;
                this.starty = 0;
                this.texture = "texture.png";
            }
        }

        /// <summary>
        /// Static, so every instance shares it. While it is null the save commands fall back to the
        /// Save As dialog; Save As and a successful open set it.
        /// </summary>
        private static string filename = null;   //ファイル出力先パス(保存のときに使用します)

        /// <summary>
        /// Written verbatim after "bg_color = " when saving. The colour dialog sets it in
        /// upper-case hex, while a loaded file keeps the text from "0x" to the end of its line as
        /// is.
        /// </summary>
        private string game_bgcolor = "0x0080ff";   //背景色(初期値:水色 のちbg_colorとして出力)

        /// <summary>
        /// Both child windows are rebuilt by init_edit, and the tileset one is also rebuilt or
        /// disposed each time its toggle changes.
        /// </summary>
        private Form_tileset F_tileset;     //タイルセットフォーム
        private Form_stageinfo F_stageinfo; //ステージ情報フォーム

        //------------------------編集---------------------------

        private int[, ,] map = new int[32, 24, 16];                    //マップを管理する配列

        /// <summary>
        /// Sized for 32 pages of 16 columns by 24 rows of 16-pixel tiles: 32 × 16 × 16 = 8192 wide
        /// and 24 × 16 = 384 high. Fresh pixels are transparent, so untouched cells show the
        /// picture box's BackColor.
        /// </summary>
        private Bitmap mapimg = new Bitmap(8192, 384);  //マップの画像

        /// <summary>
        /// Save writes pages 0 to this value, so every file holds all 32 pages even when
        /// stageinfo.maxpage is smaller.
        /// </summary>
        private int game_maxpage = 31;  //ページ数

        //ブロックの位置
        public class p_block
        {
            /// <summary>
            /// The fields are static, so every p_block object reports the same selection. Before
            /// the first Set all four are 0, which is page 0, cell (0, 0).
            /// </summary>
            private static int px;
            private static int bx;
            private static int by;
            private static int bpx;

            public int Getpx()
            {
                return px;
            }
            public int Getbx()
            {
                return bx;
            }
            public int Getby()
            {
                return by;
            }
            public int Getbpx()
            {
                return bpx;
            }
            /// <summary>
            /// px is the page, bx the column across the whole map (0 to 511), by the row, and bpx
            /// the column inside the page, bx % 16.
            /// </summary>
            public void Set(int spx, int sbx, int sby, int sbpx)
            {
                px = spx;
                bx = sbx;
                by = sby;
                bpx = sbpx;
            }
        }
        /// <summary>
        /// Holds the last clicked cell. MouseDown updates it, and the Delete key and right-button
        /// painting read it.
        /// </summary>
        private p_block b_blockp = new p_block();

        //------------------------初期化---------------------------

        //ステージ情報
        public StageInfo stageinfo = new StageInfo();

        //初期化処理
        public StageEditorForm()
        {
            InitializeComponent();

            // The designer size covers one page only; widening the picture box to the whole bitmap
            // lets the auto-scrolling panel scroll across all 32 pages.
            this.main_panel_pic.Size = new Size(8192, 384);

            init_edit();

            // Element 0 is the program path, so args[1] is the first real argument, opened as a
            // stage file.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)      //引数があったら
            {
                open_file(args[1]);
            }
        }
        /// <summary>
        /// タイルセット、ステージ情報の初期設定を行います
        /// </summary>
        private void init_edit()
        {
            // New, Open and startup all come through here, so the map, image, colour, stage info
            // and file name are reset together before any file is read.
            map = new int[32, 24, 16];
            filename = null;

            // The old bitmap is disposed and replaced so a new stage starts from transparent
            // pixels.
            mapimg.Dispose();
            mapimg = new Bitmap(8192, 384);
            this.main_panel_pic.Image = mapimg;

            // The saved text and the displayed colour go back to the same default, red 0, green
            // 128, blue 255.
            this.game_bgcolor = "0x0080ff";
            this.main_panel_pic.BackColor = Color.FromArgb(0, 128, 255);

            stageinfo.init_value();
            
            // New child forms are built each time because closing the tileset window disposes the
            // old one. The old ones are disposed, and a shown tileset window is shown again as the
            // new one, so painting and unticking use the window on screen.
            if (F_tileset != null) F_tileset.Dispose();
            if (F_stageinfo != null) F_stageinfo.Dispose();
            F_tileset = new Form_tileset(ref this.stageinfo);
            F_stageinfo = new Form_stageinfo(this.stageinfo);           
            if (this.menu_main_edit_Wtileset.Checked) F_tileset.Show(this);
        }

        //--------------------メニューイベント---------------------

        //ファイル : 新規
        private void menu_main_file_new_Click(object sender, EventArgs e)
        {
            init_edit();
        }
        //ファイル : 開く
        private void menu_main_file_open_Click(object sender, EventArgs e)
        {
            open_file();
        }
        //ファイル : 保存
        private void menu_main_file_save_Click(object sender, EventArgs e)
        {
            // Uses the remembered file name; with none, save_file falls back to the Save As
            // dialog.
            save_file(filename);
        }
        //ファイル : 名前をつけて保存
        private void menu_main_file_saveas_Click(object sender, EventArgs e)
        {
            save_file();
        }
        //ファイル : 終了
        private void menu_main_file_quit_Click(object sender, EventArgs e)
        {
            // Ends the process at once with exit code 0.
            Environment.Exit(0);
        }
        //編集 : タイルセットウィンドウ
        private void menu_main_edit_Wtileset_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar button mirror one check state, and create_tileset
            // shows or disposes the window from the menu item's state.
            menu_main_edit_Wtileset.Checked = !menu_main_edit_Wtileset.Checked;
            this.toolStripButton_Wtileset.Checked = menu_main_edit_Wtileset.Checked;

            create_tileset();
        }
        //編集 : ステージの基本設定
        private void menu_main_edit_Wstageinfo_Click(object sender, EventArgs e)
        {
            // Same mirroring as the tileset toggle; create_stageinfo reads the menu item's state.
            menu_main_edit_Wstageinfo.Checked = !menu_main_edit_Wstageinfo.Checked;
            this.toolStripButton_Wstageinfo.Checked = menu_main_edit_Wstageinfo.Checked;

            create_stageinfo();
        }
        //編集 : 背景色の設定
        private void menu_main_edit_setbgcolor_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current background colour. On OK the colour is stored as
            // 0xRRGGBB, so red 0, green 128, blue 255 gives "0x0080FF"; Cancel leaves both
            // unchanged.
            ColorDialog F_Cdialog = new ColorDialog();
            F_Cdialog.Color = this.main_panel_pic.BackColor;
            if (F_Cdialog.ShowDialog() == DialogResult.OK)
            {
                this.main_panel_pic.BackColor = F_Cdialog.Color;
                this.game_bgcolor = string.Format("0x{0:X2}{1:X2}{2:X2}", F_Cdialog.Color.R, F_Cdialog.Color.G, F_Cdialog.Color.B);
            }
        }
        //ヘルプ : バージョン情報
        private void menu_main_help_ver_Click(object sender, EventArgs e)
        {
            MessageBox.Show("AviUtl k-act StageEditor 0.01\ncaltevan\n\nQ.○○の機能がないんですが\nA.未実装です", "バージョン情報");
        }

        //--------------------ツールボタンイベント---------------------
        private void toolStripButton_new_Click(object sender, EventArgs e)
        {
            init_edit();
        }
        private void toolStripButton_open_Click(object sender, EventArgs e)
        {
            open_file();
        }
        private void toolStripButton_save_Click(object sender, EventArgs e)
        {
            save_file(filename);
        }
        private void toolStripButton_Wtileset_Click(object sender, EventArgs e)
        {
            this.toolStripButton_Wtileset.Checked = !this.toolStripButton_Wtileset.Checked;
            menu_main_edit_Wtileset.Checked = this.toolStripButton_Wtileset.Checked;

            create_tileset();
        }
        private void toolStripButton_Wstageinfo_Click(object sender, EventArgs e)
        {
            // Both lines read the button's old state, so the menu item and the button each end up
            // with its negation.
            menu_main_edit_Wstageinfo.Checked = !this.toolStripButton_Wstageinfo.Checked;
            this.toolStripButton_Wstageinfo.Checked = !this.toolStripButton_Wstageinfo.Checked;

            create_stageinfo();
        }

        //--------------------キー関連のイベント---------------------
        //フォームでのキー入力
        private void StageEditorForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Delete acts on the cell last chosen by a mouse click, not on the cell under the
            // pointer.
            int lby = b_blockp.Getby();
            int lpx = b_blockp.Getpx();
            int lbpx = b_blockp.Getbpx();

            switch (e.KeyCode)
            {
                case Keys.Delete:		//deleteが押されたら
                    // Zeroing the cell and then calling drawtexture paints tile 0 of the texture
                    // sheet there, or transparent pixels when the texture file is missing.
                    map[lpx, lby, lbpx] = 0;       //削除
                    drawtexture(lpx, lby, lbpx, false);

                    break;
            }
        }

        private void main_panel_pic_MouseMove(object sender, MouseEventArgs e)   //マウスが動いたら
        {
            int mx = e.X;      //マウスのX座標(ピクセル)
            int my = e.Y;		//マウスのY座標(ピクセル)

            // Pixels become 16-pixel cells, then the map column splits into page and in-page
            // column: x = 600 gives bx 37, page 2, column 5.
            int bx = mx / 16;       //ブロックのX座標
            int by = my / 16;		//ブロックのY座標

            int px = bx / 16;   //ブロックのページ
            int bpx = bx % 16;  //ブロックのX座標

            //ブロックが選択中の位置
            int lpx = b_blockp.Getpx();
            int lby = b_blockp.Getby();
            int lbpx = b_blockp.Getbpx();

            //配列外なら戻る
            if (bx < 0 || bx >= 512 || by < 0 || by >= 24) return;

            //ステータスバーに位置など表示
            this.toolStripStatusLabel_main.Text = "Page : " + px + " ( " + bpx + ", " + by + " ) " + map[px, by, bpx];
            
            //右クリックドラッグでマップ編集
            if(e.Button==MouseButtons.Right){
                // Repaints the selected cell without its tint. The selection is not moved while
                // dragging, so every cell passed over gets the same block.
                drawtexture(lpx, lby, lbpx, false);

                //選択アイテムがなければ
                if (map[lpx,lby,lbpx] == 0)
                {
                    // An empty selected cell means the tileset window's current block is stamped;
                    // otherwise the selected cell's number is copied.
                    map[px, by, bpx] = F_tileset.block; //初期ブロック
                }
                else
                {
                    map[px, by, bpx] = map[lpx, lby, lbpx];
                }

                drawtexture(px, by, bpx, false);
            }
        }

        //-------------------その他のイベント-------------------
        //ファイルドラッグ時
        private void main_panel_DragEnter(object sender, DragEventArgs e)
        {
            // ドラッグ中のデータに "FileDrop" 形式のデータが含まれている?
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ドラッグ中のファイルをドラッグ可能に
                e.Effect = DragDropEffects.All;
            }
            else
            {
                // ドラッグ中のファイルをドラッグ不可に
                e.Effect = DragDropEffects.None;
            }
        }
        //ファイルドロップ時
        private void main_panel_DragDrop(object sender, DragEventArgs e)
        {
            // ドロップされたファイルの先頭を開く
            string[] fileNames =
                (string[])e.Data.GetData(DataFormats.FileDrop, true);
            
            // Only the first of several dropped files is opened, and open_file resets the editor
            // before reading it.
            open_file(fileNames[0]);
        }
        //マップパネル : マウスをクリック時
        private void main_panel_pic_MouseDown(object sender, MouseEventArgs e)
        {
            int mx = e.X;      //マウスのX座標(ピクセル)
            int my = e.Y;		//マウスのY座標(ピクセル)

            int bx = mx / 16;       //ブロックのX座標
            int by = my / 16;		//ブロックのY座標

            int px = bx / 16;   //ブロックのページ
            int bpx = bx % 16;  //ブロックのX座標

            //ブロックが選択中の位置
            int lpx = b_blockp.Getpx();
            int lby = b_blockp.Getby();
            int lbpx = b_blockp.Getbpx();

            //クリックした位置に四角を書く
            Graphics g = main_panel_pic.CreateGraphics();
            // The dashed outline is drawn straight onto the control rather than into mapimg, so it
            // lasts only until the picture box next repaints.
            Pen p = new Pen(Color.Black, 1);
            p.DashStyle = DashStyle.Dash;
            g.DrawRectangle(p, bx * 16, by * 16, 16, 16);
            g.Dispose();
            p.Dispose();

            //以前の選択ブロックを消す
            drawtexture(lpx, lby, lbpx, false);

            // A right click stamps a block as in MouseMove. A left click on a non-empty cell
            // redraws it with its red channel forced to full as a selection mark.
            if (e.Button == MouseButtons.Right)   //右クリック時
            {
                //選択アイテムがなければ
                if (map[lpx,lby,lbpx] == 0)
                {
                    map[px, by, bpx] = F_tileset.block; //初期ブロック
                }
                else
                {
                    map[px, by, bpx] = map[lpx, lby, lbpx];
                }

                drawtexture(px, by, bpx, false);
            }
            else if (e.Button == MouseButtons.Left && map[px, by, bpx] != 0)
            {
                drawtexture(px, by, bpx, true);
            }

            // Recorded last, so the steps above still see the previous selection; a click with any
            // button moves it.
            b_blockp.Set(px, bx, by, bpx);
        }

        //--------------------ファイル入出力---------------------

        //ファイルの保存
        private void save_file()
        {
            SaveFileDialog fileDlg;

            fileDlg = new SaveFileDialog();
            fileDlg.FileName = "stage1.lua";
            fileDlg.InitialDirectory = "";
            fileDlg.Filter = "Lua スクリプト(*.lua)|*.lua|すべてのファイル(*.*)|*.*";
            fileDlg.FilterIndex = 1;			//初期フィルター
            fileDlg.Title = "ファイルの保存";
            fileDlg.RestoreDirectory = true;

            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                // The static field is set first because the overload below writes to the static
                // field, not to its own parameter of the same name.
                filename = fileDlg.FileName;
                save_file(fileDlg.FileName);
            }
        }
        //ファイルの保存 (ファイル名指定)
        private void save_file(string filename)
        {
            // The parameter shadows the static field. A null here means no file name yet, so the
            // dialog path is taken, which calls back in with a name.
            if (filename == null)   //ファイル名指定がなければ
            {
                save_file(); //名前をつけて保存
                return;
            }

            if (StageEditorForm.filename != null)
            {
                //ファイルに書き込む
                StreamWriter sw = new StreamWriter(StageEditorForm.filename, false, Encoding.GetEncoding("shift_jis"));

                // The system lines come before the map so that loading sets maxpage before map
                // rows are counted.
                sw.Write("\r\n----- システムデータ -----\r\n\r\n");
                // In the file the path reads stage\\ followed by the texture name, a Lua-escaped
                // backslash; check_opstr looks for the same text when loading.
                sw.Write("game.texture = obj.getinfo(\"script_path\").. \"stage\\\\" + stageinfo.texture + "\"" + "\r\n\r\n");
                // Page and column combine into one lower-case hex value: page 2, column 5 gives 2
                // × 16 + 5 = 37, written 0x25, and loading splits it back with / 16 and % 16.
                sw.Write("x = 0x{0,0:x2}\r\n", stageinfo.startpage * 16 + stageinfo.startx);
                sw.Write("y = 0x{0,0:x2}\r\n\r\n", stageinfo.starty);
                // Stored as a count, one more than stageinfo.maxpage; the default 3 is written as
                // 0x04.
                sw.Write("maxpage = 0x{0,0:x2}\r\n\r\n", stageinfo.maxpage + 1);
                sw.Write("time = {0}\r\n\r\n", stageinfo.time);
                sw.Write("bg_color = " + this.game_bgcolor + "\r\n\r\n");


                sw.Write("\r\n\r\n");
                sw.Write("----- スプライトデータ -----\r\n\r\n");

                // This line has no braces and none of the key texts the loader matches, so it is
                // skipped on reading.
                sw.Write("-- sprite[1]\t= t_sprite[1].new( sprite.calc_pos(  0,  0,  0 ) )\r\n");

                sw.Write("\r\n\r\n\r\n");
                sw.Write("----- マップデータ -----\r\n\r\n");
                // "map = {" has an opening brace only, so the loader skips it like each page's
                // "\t{" line.
                sw.Write("map = {\r\n");
                
                //ファイルに出力
                int i;

                for (i = 0; i < game_maxpage + 1; i++)
                {
                    // Page headers use upper-case hex, 00 to 1F.
                    sw.Write(string.Format("\r\n-- Page : {0,0:X2}\r\n", i));
                    sw.Write("\t{\r\n");

                    for (int j = 0; j < 24; j++)
                    {
                        sw.Write("\t {");
                        for (int k = 0; k < 16; k++)
                        {
                            // Each value is right-aligned in four characters and each row gets its
                            // own braces, as in "\t {   0,  35, ...,   0},". Having both braces on
                            // one line is what marks it as a map row when loading.
                            if (k != 15)
                                sw.Write("{0,4:d},", map[i, j, k]);
                            else
                                sw.Write(string.Format("{0,4:d}", map[i, j, k]) + "}");
                        }
                        // The last of a page's 24 rows gets no trailing comma.
                        if (j != 23)
                            sw.Write(",");
                        sw.Write("\r\n");
                    }

                    // The closing brace of the whole map table is written after the last page.
                    if (i != game_maxpage)
                        sw.Write("\t},\r\n");
                    else
                        sw.Write("\t}\r\n}\r\n\r\n");
                }
                sw.Write("\r\n");

                //閉じる
                sw.Close();
            }
        }

        //ファイルを開く
        private void open_file()
        {
            OpenFileDialog openfiledlg = new OpenFileDialog();
            openfiledlg.FileName = "stage1.lua";
            openfiledlg.InitialDirectory = "";
            openfiledlg.Filter = "Lua スクリプト(*.lua)|*.lua|すべてのファイル(*.*)|*.*";
            openfiledlg.FilterIndex = 1;
            openfiledlg.Title = "ファイルを開く";
            openfiledlg.RestoreDirectory = true;

            if (openfiledlg.ShowDialog() == DialogResult.OK)
            {
                open_file(openfiledlg.FileName);
            }
        }
        //ファイルを開く (ファイル名指定)
        private void open_file(string file)
        {
            string str;
            // by counts the map rows read so far; row by belongs to page by / 24.
            int by = 0;

            //初期化
            init_edit();

            // init_edit has already run, so a path that doesn't exist still leaves a blank new
            // stage with no file name.
            if (File.Exists(file))
            {
                //ファイルを開いて
                StreamReader sr = new StreamReader(file, Encoding.GetEncoding("shift_jis"));

                //以下のようにファイルを最後まで読み込む
                this.toolStripStatusLabel_main.Text = "かなり時間がかかるので気長にお待ちください...";
                // Refresh paints the status text before the read holds the UI thread.
                this.Refresh();
                
                try
                {
                    // Reading stops at end of file or once (maxpage + 1) × 24 rows are read.
                    // maxpage comes from the file's own maxpage line if one was read earlier, else
                    // the default 3.
                    while (sr.Peek() > -1 && by / 24 < (stageinfo.maxpage + 1))
                    {
                        //ファイル情報取得
                        str = sr.ReadLine();
                
                        //マップデータの行なら
                        if (!check_opstr(str))
                        {
                            // Lines with both braces are map rows and go to init_mapdata; any
                            // other line is consumed by check_opstr, which may set stage values.
                            init_mapdata(str,by);
                            by++;
                        }
                    }
                }
                finally
                {
                    //閉じる
                    sr.Close();
                    sr.Dispose();      //オブジェクトアンロード＆削除
                }

                //マップを再描画する
                reflesh_map();

                this.toolStripStatusLabel_main.Text = "ファイルを開きました";

                // Only a file that existed becomes the save target.
                filename = file;
                // The settings window is rebuilt with the stageinfo object after the file's values
                // were read into it.
                this.F_stageinfo.Dispose();
                this.F_stageinfo = new Form_stageinfo(stageinfo);
            }
        }

        //--------------------初期化用の処理---------------------
        //特殊文字列かチェック
        private bool check_opstr(string str)
        {
            //マップデータだったら
            if (str.Contains("{") && str.Contains("}"))
            {
                // Returns false only for lines holding both { and }, which the caller treats as a
                // map row.
                return false;
            }
            //マップデータ行だったら
            else if (str.Contains("{") || str.Contains("}"))
            {
                // One brace alone, as in "map = {" or a page's "\t{", marks a structural line to
                // skip.
                return true;
            }
            //システムデータだったら
            else
            {
                // Other lines are matched by key text in this order. The first match wins, so at
                // most one branch parses a line, and unmatched lines are ignored.
                if (str.IndexOf("game.texture") != -1)
                {
                    // The name is the text between stage\\ and the next quote, so
                    // ...stage\\texture.png" gives texture.png.
                    int start = str.IndexOf("stage\\\\") + "stage\\\\".Length;
                    int end = str.IndexOf("\"", start);
                    stageinfo.texture = str.Substring(start, end - start);
                }
                else if (str.IndexOf("bg_color") != -1)
                {
                    int start = str.IndexOf("0x");
                    string hstr = str.Substring(start);

                    // Convert.ToInt32 with base 16 accepts the 0x prefix. 0x0080ff is 33023,
                    // giving red 33023 / 65536 = 0, green 33023 / 256 % 256 = 128 and blue 33023 %
                    // 256 = 255.
                    int res = Convert.ToInt32(hstr,16);
                    int red = res / 65536;
                    int green = res / 256 % 256;
                    int blue = res % 256;

                    this.main_panel_pic.BackColor = Color.FromArgb(red, green, blue);

                    game_bgcolor = hstr;
                }
                else if (str.IndexOf("time = ") != -1)
                {
                    // The text after "=" keeps its leading space, which Convert.ToInt32 accepts,
                    // so "time = 400" gives 400.
                    int start = str.IndexOf("=") + "=".Length;
                    string hstr = str.Substring(start);

                    stageinfo.time = Convert.ToInt32(hstr);
                }
                else if (str.IndexOf("maxpage") != -1)
                {
                    int start = str.IndexOf("0x");
                    string hstr = str.Substring(start);

                    // The file holds a count, so one is taken off to get the last page index: 0x04
                    // gives 3.
                    stageinfo.maxpage = Convert.ToInt32(hstr, 16) - 1;
                }
                else if (str.IndexOf("x = ") != -1)
                {
                    int start = str.IndexOf("0x");
                    string hstr = str.Substring(start);

                    // 0x25 is 37, split into page 37 / 16 = 2 and column 37 % 16 = 5.
                    stageinfo.startpage = Convert.ToInt32(hstr, 16) / 16;
                    stageinfo.startx = Convert.ToInt32(hstr, 16) % 16;
                }
                else if (str.IndexOf("y = ") != -1)
                {
                    int start = str.IndexOf("0x");
                    string hstr = str.Substring(start);

                    stageinfo.starty = Convert.ToInt32(hstr, 16);
                }

                return true;
            }
        }

        //読み込んだファイル情報をmapに入力
        private void init_mapdata(string str, int by)
        {
            // Row counter 50 maps to page 2, row 2.
            int page = by / 24;     //ページ数
            int y = by % 24;        //式上は0~23

            // Scanning starts after the first "{". The first 15 values end at a comma and the 16th
            // at "}".
            int start_t = str.IndexOf("{") + 1;
            int end = 0;

            for (int x = 0; x < 16; x++)    //選別
            {
                if (x != 15)
                    end = str.IndexOf(",", start_t);
                else
                    end = str.IndexOf("}", start_t);

                // A missing separator leaves that cell at the 0 init_edit set and keeps the scan
                // position for the next cell.
                if (end != -1)
                {
                    // The substring keeps its padding spaces, as in "  35", which Convert.ToInt32
                    // allows.
                    map[page, y, x] = Convert.ToInt32(str.Substring(start_t,end - start_t));

                    start_t = end + 1;
                }
            }
        }

        //マップを現在のmap配列を元に再描画
        private void reflesh_map()
        {
            int bnum;           //ブロック番号
            int bnumX, bnumY;   //ブロック番号から算出したブロック配置エリア上での座標
            int blockdot = 16;  //ブロックのドット数
            // Only pages 0 to stageinfo.maxpage are drawn.
            int maxpage = stageinfo.maxpage + 1;    //ページ数

            Color gcolor;

            string texture_path = stageinfo.texture; //スプライト画像名

            // Without the texture the loaded map data stays in the array, but nothing is drawn.
            if (!File.Exists(texture_path))
            {
                MessageBox.Show("画像が存在しません", "エラー");
                return;
            }

            Bitmap texture_img_b = new Bitmap(texture_path);
        
            for (int page = 0; page < maxpage; page++)
            {
                for (int y = 0; y < 24; y++)
                {
                    for (int x = 0; x < 16; x++)
                    {
                        bnum = map[page,y,x];

                        // Block 0 is skipped, so those cells keep the fresh bitmap's transparent
                        // pixels and show the background colour.
                        if (bnum != 0)      //0でない
                        {
                            //ブロック配置エリア上での座標取得
                            bnumX = bnum % 16;
                            // The sheet is read as 16 tiles per row: block 35 is column 3, row 2,
                            // so its pixels start at (48, 32).
                            bnumY = bnum / 16;

                            //ブロック一個ずつ読み込んで書く
                            for (int n = 0; n < blockdot; n++)
                            {
                                for (int m = 0; m < blockdot; m++)
                                {
                                    gcolor = texture_img_b.GetPixel(bnumX * blockdot + m, bnumY * blockdot + n);
                                    // The destination x is page × 256 + column × 16 + m, so block
                                    // 35 at page 2, column 5, row 3 fills x 592 to 607 and y 48 to
                                    // 63.
                                    this.mapimg.SetPixel(page * blockdot * blockdot + x * blockdot + m, y * blockdot + n, gcolor);
                                }
                            }
                        }

                    }
                }
            }
            texture_img_b.Dispose();

            //PictureBoxで描画
            this.main_panel_pic.Image = this.mapimg;
        }

        /// <summary>
        /// Redraws one cell from map, loading the sheet from disk on each call. rev true paints the
        /// selection tint and rev false the plain tile; block 0 is drawn too, using the sheet's
        /// first tile.
        /// </summary>
        private void drawtexture(int px, int by, int bpx, bool rev)
        {
            int bnum = map[px, by, bpx];        //ブロック番号
            int bnumX = bnum % 16;              //現在のブロックの座標
            int bnumY = bnum / 16;

            Color gcolor;
            string texture_path = this.stageinfo.texture; //スプライト画像名

            if (File.Exists(texture_path))
            {
                Bitmap texture_img_b = new Bitmap(texture_path);


                //引数のpx,by,bpxにブロックを書く
                for (int n = 0; n < 16; n++)
                {
                    for (int m = 0; m < 16; m++)
                    {
                        gcolor = texture_img_b.GetPixel(bnumX * 16 + m, bnumY * 16 + n);
                        if (!rev)   //rev = true 反転
                        {
                            this.mapimg.SetPixel(px * 16 * 16 + bpx * 16 + m, by * 16 + n, gcolor);
                        }
                        else
                        {
                            // This overload of FromArgb takes red, green and blue, so 255 is the
                            // red channel and the source alpha is dropped, leaving an opaque tint.
                            Color res = Color.FromArgb(255, gcolor.G, gcolor.B);
                            this.mapimg.SetPixel(px * 16 * 16 + bpx * 16 + m, by * 16 + n, res);
                        }
                    }
                }
                texture_img_b.Dispose();

                //PictureBoxで描画
                this.main_panel_pic.Image = this.mapimg;
            }
            else        //テクスチャが見つからない
            {
                // A default Color is transparent black, so without a texture the cell is cleared
                // to show the background colour.
                gcolor = new Color();

                //引数のpx,by,bpxにブロックを書く
                for (int n = 0; n < 16; n++)
                {
                    for (int m = 0; m < 16; m++)
                    {
                        this.mapimg.SetPixel(px * 16 * 16 + bpx * 16 + m, by * 16 + n, gcolor);
                    }
                }

                this.main_panel_pic.Image = this.mapimg;
            }
        }

        //--------------------子フォームの処理---------------------
        //タイルセットのフォームを作成・破棄
        private void create_tileset()
        {
            // A checked menu item shows a fresh window; unchecked hides and disposes the current
            // one.
            if (this.menu_main_edit_Wtileset.Checked)
            {
                this.F_tileset = new Form_tileset(ref this.stageinfo);
                this.F_tileset.Show(this);
            }
            else
            {
                this.F_tileset.Hide();
                this.F_tileset.Dispose();
            }
        }

        //ステージ情報のフォームを作成・破棄
        private void create_stageinfo()
        {
            if (this.menu_main_edit_Wstageinfo.Checked)
            {
                // ShowDialog is modal, so the main form waits until the settings window closes.
                // The same window object is reused until open_file or init_edit rebuilds it.
                this.F_stageinfo.ShowDialog(this);
            }
            else
            {
                this.F_stageinfo.Hide();
            }
        }

        //--------------------オプション的な処理---------------------
        //終了なら使用中のすべての子ウィンドウをdispose
        private void StageEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Disposes both child windows, then ends the process with exit code 0.
            this.F_tileset.Dispose();
            this.F_stageinfo.Dispose();

            Environment.Exit(0);
        }
    }
}
