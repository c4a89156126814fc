/*
 * Collects a new project's name, folder, description and projection. uxBrowse_Click fills the
 * folder from a folder browser and uxProjection_Click takes the PROJ string from ProjectionDatum.
 * uxAccept_Click names the first missing entry in a message and stays open, or closes with OK.
 */
using System;
using System.Windows.Forms;
namespace SoilProfiler
{
    public partial class uxNewProject : Form
    {
        public uxNewProject()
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
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.uxFolder.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void uxProjection_Click(object sender, EventArgs e)
        {
            // ProjectionDatum closes without a reliable DialogResult, so its Projection is read
            // whatever ShowDialog returns.
            ProjectionDatum frm = new ProjectionDatum();
            frm.ShowDialog();
            if (frm.Projection != null)
            {
                this.Projection = frm.Projection;
                this.uxProjectionText.Text = frm.Projection;
            }
        }

        private void uxAccept_Click(object sender, EventArgs e)
        {
            if (uxName.Text == "")
            {
                MessageBox.Show("Please enter a project name");
                return;
            }
            if (uxFolder.Text == "")
            {
                MessageBox.Show("Please select a folder");
                return;
            }
            if (string.IsNullOrEmpty(this.Projection))
            {
                MessageBox.Show("Please select a projection");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void uxCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
