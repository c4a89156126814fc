/*
 * The Open Project layout reused to pick a CSV file of boreholes.
 */
namespace SoilProfiler
{
    public class uxImportBoreHoles : uxOpenProject
    {
        public uxImportBoreHoles()
        {
            this.Text = "Import Boreholes";
            this.openFileDialog1.Filter = "CSV files|*.csv";
        }
    }
}
