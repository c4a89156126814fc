// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using DotSpatial.Controls.Header;

namespace DotSpatial.Controls
{
    public class AppManager : Component
    {
        public CompositionContainer CompositionContainer { get; set; }

        public List<string> Directories { get; set; }

        public object DockManager { get; set; }

        [Import]
        public IHeaderControl HeaderControl { get; set; }

        public Legend Legend { get; set; }

        public Map Map { get; set; }

        public object ProgressHandler { get; set; }

        public ShowExtensionsDialog ShowExtensionsDialog { get; set; }

        /// <summary>
        /// Composes the parts of the calling program's assembly, plus those of each folder of
        /// Directories that exists (relative to the program's folder), and fills this manager's
        /// imports.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadExtensions()
        {
            Assembly program = Assembly.GetCallingAssembly();
            AggregateCatalog catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(program));
            if (Directories != null)
            {
                string programFolder = Path.GetDirectoryName(program.Location);
                foreach (string directory in Directories)
                {
                    string path = Path.Combine(programFolder, directory);
                    if (Directory.Exists(path))
                        catalog.Catalogs.Add(new DirectoryCatalog(path));
                }
            }
            CompositionContainer = new CompositionContainer(catalog);
            CompositionContainer.ComposeParts(this);
        }
    }
}
