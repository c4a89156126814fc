/*
 * Asks for a file name, typed or picked with uxBrowse_Click, and closes with OK on Accept. The
 * import dialogs derive from this form: they change the title and file filter, and may show the
 * hidden uxProjection button, whose handler keeps ProjectionDatum's PROJ string in Projection.
 */
using System;
using System.Windows.Forms;
namespace SoilProfiler
{
    public partial class uxOpenProject : Form
    {
        public uxOpenProject()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays null until a projection is chosen with the Projection button.
        /// </summary>
        private string projection;

        public string Projection
        {
            get { return projection; }
            set { projection = value; }
        }

        private void uxBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.uxFileName.Text = this.openFileDialog1.FileName;
            }
        }

        private void uxProjection_Click(object sender, EventArgs e)
        {
            // ProjectionDatum closes without a reliable DialogResult, so its Projection is read
            // whatever ShowDialog returns.
            ProjectionDatum frm = new ProjectionDatum();
            frm.ShowDialog();
            if (frm.Projection != null)
                this.Projection = frm.Projection;
        }

        private void uxAccept_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void uxCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
