using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Topology;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SoilProfiler.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: runs their own handlers, presses and releases the
    /// mouse on a map, and answers the dialogs that a handler opens modally from a timer that ticks
    /// inside the modal loop. Message boxes are closed and their texts kept in Messages.
    /// </summary>
    static class Ui
    {
        public static List<string> Messages = new List<string>();
        public static string Examples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "examples");

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(method);
        }

        public static void Click(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; each form of type T that opens meanwhile is handed once to its answer.
        /// </summary>
        public static void Run(Action action, params KeyValuePair<Func<Form, bool>, Action<Form>>[] answers)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add(Get<string>(f, "msgbox_text"));
                        f.Close();
                        continue;
                    }
                    // Answered from the form's message queue, not from this tick, so that a
                    // dialog which the answer opens gets its own tick.
                    foreach (var answer in answers.Where(a => a.Key(f)))
                        f.BeginInvoke(answer.Value, f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        public static KeyValuePair<Func<Form, bool>, Action<Form>> On<T>(Action<T> answer) where T : Form
        {
            return new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f));
        }

        /// <summary>
        /// Picks path in the file dialog that dialog shows.
        /// </summary>
        public static KeyValuePair<Func<Form, bool>, Action<Form>> Pick(FileDialog dialog, string path)
        {
            return new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f == Get<Form>(dialog, "form"), f =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        /// <summary>
        /// Accepts ProjectionDatum with a UTM zone and hemisphere.
        /// </summary>
        public static KeyValuePair<Func<Form, bool>, Action<Form>> Utm(string zone, string hemisphere)
        {
            return On<ProjectionDatum>(p =>
            {
                Get<ComboBox>(p, "uxNumber").Text = zone;
                Get<ComboBox>(p, "uxHemispher").Text = hemisphere;
                Get<Button>(p, "uxAccept").PerformClick();
            });
        }

        public static KeyValuePair<Func<Form, bool>, Action<Form>> File<T>(string path) where T : uxOpenProject
        {
            return On<T>(d =>
            {
                d.uxFileName.Text = path;
                if (d is uxImportWells) Click(d, "uxProjection_Click");
                Click(d, "uxAccept_Click");
            });
        }

        /// <summary>
        /// Starts the program's main window and makes a project in a new folder through Project >
        /// New Project, with UTM zone 33 North.
        /// </summary>
        public static uxSoilProfiler NewProject(out string folder)
        {
            string dir = folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            uxSoilProfiler main = new uxSoilProfiler();
            main.Show();
            Run(() => Click(main, "newProjectToolStripMenuItem_Click"), Utm("33", "North"), On<uxNewProject>(d =>
            {
                d.uxName.Text = "survey";
                d.uxFolder.Text = dir;
                d.uxDescription.Text = "Example survey";
                Click(d, "uxProjection_Click");
                Click(d, "uxAccept_Click");
            }));
            return main;
        }

        /// <summary>
        /// A new project with the three example files imported through the Data > Import menu.
        /// </summary>
        public static uxSoilProfiler ExampleProject()
        {
            string folder;
            uxSoilProfiler main = NewProject(out folder);
            Run(() => Click(main, "wellsToolStripMenuItem_Click"), Utm("33", "North"), File<uxImportWells>(Path.Combine(Examples, "wells.csv")));
            Run(() => Click(main, "soilUnitsToolStripMenuItem_Click"), File<uxImportSoilUnits>(Path.Combine(Examples, "hgus.csv")));
            Run(() => Click(main, "boreholesToolStripMenuItem_Click"), File<uxImportBoreHoles>(Path.Combine(Examples, "boreholes.csv")));
            return main;
        }

        /// <summary>
        /// Presses at from and releases at to, raising the events in the order that Windows Forms does.
        /// </summary>
        public static void Drag(Map map, System.Drawing.Point from, System.Drawing.Point to)
        {
            Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
            Call(map, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
        }

        /// <summary>
        /// The pixel of a map coordinate, from the map's own PixelToProj.
        /// </summary>
        public static System.Drawing.Point ToPixel(Map map, double x, double y)
        {
            Coordinate origin = map.PixelToProj(new System.Drawing.Point(0, 0));
            Coordinate step = map.PixelToProj(new System.Drawing.Point(100, 100));
            return new System.Drawing.Point((int)Math.Round((x - origin.X) * 100 / (step.X - origin.X)),
                                            (int)Math.Round((y - origin.Y) * 100 / (step.Y - origin.Y)));
        }
    }
}
