/*
 * Opens the example project, runs the 3D view from its menu item and paints that form into an
 * off-screen bitmap, then checks the distinct pixel colours: all transparent before Map > Define,
 * and including the Topsoil and Sand colours after it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// View > 3D view paints the unit surfaces in their colours, and nothing before a
    /// triangulation.
    /// </summary>
    public class View3DTests
    {
        /// <summary>
        /// Returns each distinct pixel colour; a new Bitmap starts fully transparent, so unpainted
        /// area has alpha 0.
        /// </summary>
        static Color[] Paint(uxSoilProfiler main)
        {
            Ui.Get<ToolStripMenuItem>(main, "dViewComingSoonToolStripMenuItem").PerformClick();
            // Single throws unless exactly one frm3Dview is open, and disposing it lets the next
            // call open a fresh one.
            using (Form view = Application.OpenForms.Cast<Form>().Single(f => f is frm3Dview))
            using (Bitmap bitmap = new Bitmap(view.ClientSize.Width, view.ClientSize.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Ui.Call(view, "OnPaint", new PaintEventArgs(g, view.ClientRectangle));
                // Index i is column i % width, row i / width; width 200, i 450 gives pixel (50,
                // 2).
                return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width)).Distinct().ToArray();
            }
        }

        [Fact]
        public void SurfacesArePaintedInTheirUnitColours()
        {
            using (uxSoilProfiler main = Ui.ExampleProject())
            {
                Assert.Empty(Paint(main).Where(c => c.A != 0));
                Ui.Get<ToolStripMenuItem>(main, "mapToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(main, "defineToolStripMenuItem").PerformClick();
                // Rebuilding from ToArgb drops named-colour identity, so Contains compares ARGB
                // values only.
                Color[] painted = Paint(main).Select(c => Color.FromArgb(c.ToArgb())).ToArray();
                var colours = DrawProfile.ListColors(Ui.Get<Databasemanagement>(main, "database"));
                Assert.Contains(Color.FromArgb(colours["Topsoil"].ToArgb()), painted);
                Assert.Contains(Color.FromArgb(colours["Sand"].ToArgb()), painted);
            }
        }
    }
}
