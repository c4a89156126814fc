/*
 * The Open Project layout reused to pick a CSV file of soil units.
 */
namespace SoilProfiler
{
    public class uxImportSoilUnits : uxOpenProject
    {
        public uxImportSoilUnits()
        {
            this.Text = "Import Soil Units";
            this.openFileDialog1.Filter = "CSV files|*.csv";
        }
    }
}
