/*
 * These tests cover the project workflow through the same handlers and dialogs a user reaches.
 * When a click opens a modal dialog, the click is passed to Ui.Run together with the helpers for
 * that dialog: a UTM zone choice, a file to open, or code run on a uxNewProject. Ui.Messages
 * collects the texts of the message boxes shown, so tests clear it first and then compare the
 * exact texts in order. Projections are compared as whole proj4 strings, including their trailing
 * space.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoilProfiler.Tests
{
    /// <summary>
    /// The start, the coordinate-system choice, New and Open Project and the imports,
    /// each through the main form's handlers and the dialogs they open.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// This is the proj4 string ProjectionDatum builds for WGS84 UTM zone 33 north; the
        /// trailing space is part of the expected value.
        /// </summary>
        const string Utm33 = "+proj=utm +zone=33 +ellps=WGS84 +datum=WGS84 +units=m +no_defs ";

        static bool MenusEnabled(uxSoilProfiler main)
        {
            // All three items must be enabled: the View menu, the Data Management menu and the map
            // button. They are false on a fresh form and true after a project is created or
            // opened.
            return Ui.Get<ToolStripMenuItem>(main, "viewToolStripMenuItem").Enabled
                && Ui.Get<ToolStripMenuItem>(main, "dataManagementToolStripMenuItem").Enabled
                && Ui.Get<ToolStripButton>(main, "uxViewMap").Enabled;
        }

        [Fact]
        public void MainWindowStartsWithTheHeaderJoined()
        {
            using (uxSoilProfiler main = new uxSoilProfiler())
            {
                Assert.Equal("Soil Profile", main.Text);
                // The information panel must hold exactly one control, and that control must be
                // the ToolStripContainer.
                Assert.IsType<ToolStripContainer>(main.uxInformation.Controls.Cast<Control>().Single());
                Assert.False(MenusEnabled(main));
            }
        }

        [Fact]
        public void ProjectionButtonKeepsTheChosenCoordinateSystem()
        {
            using (uxNewProject dlg = new uxNewProject())
            {
                dlg.Show();
                // Choosing zone 33 and South in the coordinate dialog puts +south right after the
                // zone in the string the new-project dialog keeps.
                Ui.Run(() => Ui.Click(dlg, "uxProjection_Click"), Ui.Utm("33", "South"));
                Assert.Equal("+proj=utm +zone=33 +south +ellps=WGS84 +datum=WGS84 +units=m +no_defs ", dlg.Projection);
            }
        }

        static string Accept(System.Action<ProjectionDatum> choose)
        {
            ProjectionDatum p = new ProjectionDatum();
            p.Show();
            choose(p);
            // Accept is clicked only after choose has set the controls, so it reads their final
            // state.
            Ui.Run(() => Ui.Click(p, "uxAccept_Click"));
            // Projection is read after Dispose, so the dialog must keep its result once disposed.
            p.Dispose();
            return p.Projection;
        }

        [Fact]
        public void ProjectionDatumGivesUtmWgs84AndPrjStrings()
        {
            // Typing 33 gives Utm33. SelectedIndex 0 picks the first zone, 1, so only the zone
            // number changes. The WGS84 option gives a geographic longlat string with no units.
            Assert.Equal(Utm33, Accept(p => Ui.Get<ComboBox>(p, "uxNumber").Text = "33"));
            Assert.Equal(Utm33.Replace("33", "1"), Accept(p => Ui.Get<ComboBox>(p, "uxNumber").SelectedIndex = 0));
            Assert.Equal("+proj=longlat +ellps=WGS84 +datum=WGS84 +no_defs ", Accept(p => Ui.Get<RadioButton>(p, "uxOptionWGS84").Checked = true));
            string prj = Path.Combine(Path.GetTempPath(), "utm33.prj");
            // Browsing for the file and typing its path both give only the file's first line; the
            // second line is dropped.
            File.WriteAllLines(prj, new[] { "PROJCS[\"UTM 33N\"]", "second line" });
            Assert.Equal("PROJCS[\"UTM 33N\"]", Accept(p =>
            {
                Ui.Get<RadioButton>(p, "uxProjectFile").Checked = true;
                Ui.Run(() => Ui.Click(p, "uxBrowse2_Click"), Ui.Pick(Ui.Get<OpenFileDialog>(p, "openFileDialog1"), prj));
            }));
            Assert.Equal("PROJCS[\"UTM 33N\"]", Accept(p =>
            {
                Ui.Get<RadioButton>(p, "uxProjectFile").Checked = true;
                Ui.Get<TextBox>(p, "uxFileName").Text = prj;
            }));
        }

        [Fact]
        public void ProjectionDatumAsksForAZoneAndAnExistingPrj()
        {
            Ui.Messages.Clear();
            // An empty zone and a missing .prj file each leave Projection null and show one
            // message, in the order listed below.
            Assert.Null(Accept(p => Ui.Get<ComboBox>(p, "uxNumber").Text = ""));
            Assert.Null(Accept(p =>
            {
                Ui.Get<RadioButton>(p, "uxProjectFile").Checked = true;
                Ui.Get<TextBox>(p, "uxFileName").Text = "/no/such.prj";
            }));
            Assert.Equal(new[] { "Please select a zone and hemisphere", "Please select a .prj file" }, Ui.Messages);
        }

        [Fact]
        public void NewProjectMakesTheFileOnceAndEnablesTheMenus()
        {
            string folder;
            using (uxSoilProfiler main = Ui.NewProject(out folder))
            {
                Assert.True(MenusEnabled(main));
                Databasemanagement db = new Databasemanagement(Path.Combine(folder, "survey.xprofile"));
                // The new project file holds five tables in sqlite_master.
                Assert.Equal(5, db.GetDataTable("select name from sqlite_master where type = 'table'").Rows.Count);
                DataRow row = db.GetDataTable("select * from project").Rows.Cast<DataRow>().Single();
                // The project row stores the name, folder, description and proj4 string in that
                // column order. The name "survey" and the description "Example survey" come from
                // Ui.NewProject.
                Assert.Equal(new object[] { "survey", folder, "Example survey", Utm33 }, row.ItemArray);

                Ui.Messages.Clear();
                // A second New Project with the same name and folder reaches the existing
                // survey.xprofile, and must show only the "already exists" message.
                Ui.Run(() => Ui.Click(main, "newProjectToolStripMenuItem_Click"), Ui.Utm("33", "North"), Ui.On<uxNewProject>(d =>
                {
                    d.uxName.Text = "survey";
                    d.uxFolder.Text = folder;
                    Ui.Click(d, "uxProjection_Click");
                    Ui.Click(d, "uxAccept_Click");
                }));
                Assert.Equal(new[] { "The file already exists" }, Ui.Messages);
            }
        }

        [Fact]
        public void NewProjectStaysOpenWithoutAName()
        {
            using (uxNewProject dlg = new uxNewProject())
            {
                dlg.Show();
                Ui.Messages.Clear();
                Ui.Run(() => Ui.Click(dlg, "uxAccept_Click"));
                Assert.Equal(new[] { "Please enter a project name" }, Ui.Messages);
                // DialogResult stays None, which keeps the dialog open after the warning.
                Assert.Equal(DialogResult.None, dlg.DialogResult);
            }
        }

        [Fact]
        public void OpenProjectReadsItsProjection()
        {
            string folder;
            // The project is created and its form is disposed first, so the fresh form below knows
            // the project only through its file.
            Ui.NewProject(out folder).Dispose();
            using (uxSoilProfiler main = new uxSoilProfiler())
            {
                main.Show();
                Ui.Run(() => Ui.Click(main, "openProjectToolStripMenuItem_Click"), Ui.File<uxOpenProject>(Path.Combine(folder, "survey.xprofile")));
                Assert.True(MenusEnabled(main));
                // A non-null ProjectionData shows that opening the file also read the project's
                // stored projection.
                Assert.NotNull(Ui.Get<DotSpatial.Projections.ProjectionInfo>(main, "ProjectionData"));
            }
        }

        [Theory]
        [InlineData("wellsToolStripMenuItem_Click", "wells.csv", "wells", 6)]
        [InlineData("soilUnitsToolStripMenuItem_Click", "hgus.csv", "hgus", 4)]
        [InlineData("boreholesToolStripMenuItem_Click", "boreholes.csv", "borehole", 19)]
        public void ImportFillsItsTable(string handler, string file, string table, int rows)
        {
            string folder;
            using (uxSoilProfiler main = Ui.NewProject(out folder))
            {
                // Each import goes through its menu handler with the example CSV picked in the
                // file dialog. UTM 33 North is supplied in case the handler asks for a coordinate
                // system.
                Ui.Run(() => Ui.Click(main, handler), Ui.Utm("33", "North"), Ui.File<uxOpenProject>(Path.Combine(Ui.Examples, file)));
                Databasemanagement db = new Databasemanagement(Path.Combine(folder, "survey.xprofile"));
                // A second Databasemanagement on the project file reads the rows the form wrote: 6
                // wells, 4 units and 19 borehole layers.
                Assert.Equal(rows.ToString(), db.ExecuteScalar("select count(*) from " + table));
            }
        }
    }
}
