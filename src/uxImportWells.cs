/*
 * The Open Project layout reused to pick a CSV file of wells. The Projection button is shown so
 * the caller can read the wells' coordinate system from Projection.
 */
namespace SoilProfiler
{
    public class uxImportWells : uxOpenProject
    {
        public uxImportWells()
        {
            this.Text = "Import Wells";
            this.openFileDialog1.Filter = "CSV files|*.csv";
            this.uxProjection.Visible = true;
        }
    }
}
