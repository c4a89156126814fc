/*
 * The header of the main window: Initialize takes the places that header items go into, the top
 * panel of the ToolStripContainer that SimpleHeaderControl made and the main form's menu strip.
 */
using System.Windows.Forms;
using DotSpatial.Controls.Header;

namespace SoilProfiler
{
    public class MenuBarHeaderControlCustom : IHeaderControl
    {
        private ToolStripPanel toolStripPanel;
        private MenuStrip menuStrip;

        public void Initialize(ToolStripContainer toolStripContainer, uxSoilProfiler shell)
        {
            toolStripPanel = toolStripContainer.TopToolStripPanel;
            menuStrip = shell.uxMenuStrip;
        }
    }
}
