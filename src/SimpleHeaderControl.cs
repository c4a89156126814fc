/*
 * Supplies the main window's menu and toolbar header through MEF. Once the container has filled
 * the Shell import, OnImportsSatisfied builds a ToolStripContainer docked to the top and places it
 * in the shell's uxInformation control. It then hands the container and the shell to the base
 * class's Initialize.
 */
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DotSpatial.Controls.Header;
using DotSpatial.Data;

namespace SoilProfiler
{
    [Export(typeof(IHeaderControl))]
    public class SimpleHeaderControl : MenuBarHeaderControlCustom, IPartImportsSatisfiedNotification
    {
        private ToolStripContainer toolStripContainer1;
        /// <summary>
        /// MEF fills this with the export named "Shell". The shell must be a uxSoilProfiler,
        /// because the as cast below otherwise yields null and the Controls.Add call throws.
        /// </summary>
        [Import("Shell", typeof(ContainerControl))]

        private ContainerControl Shell { get; set; }
        public void OnImportsSatisfied()
        {
            
            uxSoilProfiler frmMain = Shell as uxSoilProfiler;         
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            frmMain.uxInformation.Controls.Add(toolStripContainer1);             
            Initialize(toolStripContainer1, frmMain);                      
        }
    }
}
