/*
 * Turns the user's coordinate-system choice into a PROJ definition string held in Projection. The
 * radio-button handlers show or hide the UTM group and turn the file controls on or off.
 * uxBrowse2_Click reads a .prj file's first line. uxAccept_Click builds or reads the string for
 * the selected option before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
namespace SoilProfiler
{
    public partial class ProjectionDatum : Form
    {
          public ProjectionDatum()
        {
            InitializeComponent();
            for (int i = 1; i <= 60; i++)
            {
                this.uxNumber.Items.Add(i.ToString());
            }
            // The zones start at index 0, so index 11 selects zone "12".
            this.uxNumber.SelectedIndex = 11;
            this.uxHemispher.SelectedIndex = 0;
        }
          /// <summary>
          /// Stays null until Accept or a successful browse sets it.
          /// </summary>
          private string projection;

          public string Projection
          {
              get { return projection; }
              set { projection = value; }
          }
        private void uxAccept_Click(object sender, EventArgs e)
        {
            if (this.uxOptionProjected.Checked)
            {
                // Any hemisphere text other than "North" gives the +south variant; for example,
                // zone 33 South gives "+proj=utm +zone=33 +south ...".
                if (uxHemispher.Text != "" & uxNumber.Text != "")
                {
                    if (uxHemispher.Text=="North")
                        this.Projection = "+proj=utm +zone=" + uxNumber.Text + " +ellps=WGS84 +datum=WGS84 +units=m +no_defs ";
                    else
                        this.Projection = "+proj=utm +zone=" + uxNumber.Text + " +south +ellps=WGS84 +datum=WGS84 +units=m +no_defs ";
                }
                else
                {
                    MessageBox.Show("Please select a zone and hemisphere");
                    return;
                }
                this.Close();
            }
            else if (this.uxProjectFile.Checked)
            {
                // Projection is the first line of the file named in uxFileName, typed or browsed.
                if (uxFileName.Text != "")
                {
                    if (!File.Exists(uxFileName.Text))
                    {
                        MessageBox.Show("Please select a .prj file");
                    }
                    else
                    {
                        this.Projection = File.ReadAllLines(uxFileName.Text).FirstOrDefault();
                        this.Close();
                    }
                }
            }
            else // WGS84
            {
                // The geographic choice: longitude and latitude on the WGS84 ellipsoid and datum.
                this.Projection = "+proj=longlat +ellps=WGS84 +datum=WGS84 +no_defs ";
                this.Close();
            }
        }

        private void uxBrowse2_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.uxFileName.Text = this.openFileDialog1.FileName;
                // Only the file's first line is kept as the projection text.
                if (File.Exists(uxFileName.Text))
                    this.Projection = File.ReadAllLines(uxFileName.Text).FirstOrDefault();
            }
        }

        /// <summary>
        /// These handlers never read Checked, so each one runs its changes on both check and
        /// uncheck.
        /// </summary>
        private void uxOptionProjected_CheckedChanged(object sender, EventArgs e)
        {
            this.uxProjected.Visible = true;
            this.uxFileName.Enabled = false;
            this.uxBrowse2.Enabled = false;
        }

        private void uxOptionWGS84_CheckedChanged(object sender, EventArgs e)
        {
            this.uxProjected.Visible = false;
            this.uxFileName.Enabled = false;
            this.uxBrowse2.Enabled = false;
        }

        private void uxProjectFile_CheckedChanged(object sender, EventArgs e)
        {
            this.uxFileName.Enabled = true;
            this.uxBrowse2.Enabled = true;
            this.uxProjected.Visible = false;
        }

        private void uxCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
