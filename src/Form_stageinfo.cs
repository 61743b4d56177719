/*
 * Dialog for editing a stage's basic settings: the constructor loads a StageInfo into the spin
 * boxes, OK writes their values back into it, and the caller reads the result through
 * get_stageinfo.
 */
using System;
using System.Windows.Forms;

namespace AviUtl_dortevik_StageEditor
{
    public partial class Form_stageinfo : Form
    {
        private StageEditorForm.StageInfo si;

        /// <summary>
        /// si must be set first, and InitializeComponent must create the spin boxes before
        /// init_Control fills them.
        /// </summary>
        public Form_stageinfo(StageEditorForm.StageInfo stageinfo)
        {
            this.si = stageinfo;
            InitializeComponent();
            init_Control();
        }

        private void button_stageinfo_ok_Click(object sender, EventArgs e)
        {
            si.maxpage = Convert.ToInt32(this.numUD_stageinfo_maxpage.Value);
            si.time = Convert.ToInt32(this.numUD_stageinfo_time.Value);
            si.cam = Convert.ToInt32(this.numUD_stageinfo_cam.Value);
            si.startpage = Convert.ToInt32(this.numUD_stageinfo_startpage.Value);
            si.startx = Convert.ToInt32(this.numUD_stageinfo_startx.Value);
            si.starty = Convert.ToInt32(this.numUD_stageinfo_starty.Value);
            // Ends ShowDialog; under Mono, Hide alone leaves the main form disabled.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        private void button_stageinfo_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
            // Resets the spin boxes to the last accepted values, so a reopened dialog drops the
            // cancelled edits.
            init_Control();
        }

        private void init_Control()
        {
            // A value outside a spin box's range throws ArgumentOutOfRangeException; for example,
            // a time of 0 is below its minimum of 1.
            numUD_stageinfo_maxpage.Value = si.maxpage;
            numUD_stageinfo_time.Value = si.time;
            numUD_stageinfo_cam.Value = si.cam;
            numUD_stageinfo_startpage.Value = si.startpage;
            numUD_stageinfo_startx.Value = si.startx;
            numUD_stageinfo_starty.Value = si.starty;
        }
        public StageEditorForm.StageInfo get_stageinfo()
        {
            return this.si;
        }
    }
}
