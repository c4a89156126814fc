/*
 * The strip above the main map that holds the header: SimpleHeaderControl places its
 * ToolStripContainer here once MEF has composed it.
 */
using System.Windows.Forms;

namespace SoilProfiler
{
    public partial class frmInformation : UserControl
    {
        public frmInformation()
        {
            InitializeComponent();
        }
    }
}
