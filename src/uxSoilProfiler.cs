/*
 * Runs the main window: a project database is created or opened, its wells are drawn on the main
 * map, and selections on that map become side-by-side soil columns on the profile map. Creating or
 * opening a project sets database and ProjectionData and enables the menus. DrawWells then builds
 * the wells layer and the ProfileColumns lookup that every profile drawing reads. Triangulation
 * builds a TIN over the wells plus per-triangle layer data, which feeds triangle selection,
 * transect drawing and the 3D view. idFunction holds the last tool chosen and decides what a mouse
 * release on the main map does; each profile redraw starts with CreateProfileLayer and ends with
 * CreateProfileColumns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Topology;
using DotSpatial.Symbology;
using System.Data;
using DotSpatial.Controls;
using System.Data.SQLite;
using DotSpatial.Projections;
using System.IO;
using System.Drawing;
using ZedGraph;
using System.ComponentModel.Composition;
using Triangulator.Geometry;
using Triangulator;
namespace SoilProfiler
{
    public partial class uxSoilProfiler : Form
    {
        #region Private Variables
        /// <summary>
        /// Full path of the project's SQLite file, built from the new-project dialog or taken from
        /// the open-project dialog.
        /// </summary>
        string _pathdb;
        /// <summary>
        /// Set only when a project is created or opened; every import, well drawing and color
        /// lookup goes through it, which is why the menus stay disabled until then.
        /// </summary>
        Databasemanagement database;
        /// <summary>
        /// Coordinate system stored with the project; it is the source projection when well
        /// coordinates are reprojected onto the main map.
        /// </summary>
        ProjectionInfo ProjectionData;
        MapPointLayer _Wells;
        MapPolygonLayer _Profile;
        MapLineLayer _ProfileLink;
        /// <summary>
        /// Polygon set of column pieces for the profile map, rebuilt by CreateProfileLayer before
        /// every profile redraw.
        /// </summary>
        FeatureSet _feature_Profile;
        /// <summary>
        /// Line set of links between columns of a selected triangle; its table has only an "id"
        /// column.
        /// </summary>
        FeatureSet _feature_ProfileLink;
        FeatureSet _feature_Wells;
        /// <summary>
        /// Borehole layers keyed by well hydroid, built at the end of DrawWells; its MinValue and
        /// MaxValue set the column width in profile drawings.
        /// </summary>
        Columns ProfileColumns;
        /// <summary>
        /// Triangles from the last triangulation with their sequence ids; it stays null until a
        /// triangulation runs, and triangle selection checks it.
        /// </summary>
        List<TriangleId> triangles;
        /// <summary>
        /// Per-triangle layer geometry computed from the wells and boreholes; DrawLinksProfiles
        /// reads its VolumeInfo and the transect and 3D tools receive it.
        /// </summary>
        ConfigurareTriangulation TrianglesLayers;
        FeatureSet _feature_TIN;
        DrawProfile _Draw;
        MapPolygonLayer _PolygonLayer_TIN;
        /// <summary>
        /// Current map tool: 1 selects wells, 2 draws a transect, 3 selects a triangle, and 0 means
        /// none chosen yet. A mouse release treats every value except 3 as a well selection.
        /// </summary>
        int idFunction = 0;
        #endregion

        #region Properties
        
        /// <summary>
        /// The form is exported under the contract name "Shell" so that extensions composed by
        /// appManager1 can import it as their container.
        /// </summary>
        [Export("Shell", typeof(ContainerControl))]
        private static ContainerControl Shell;

        #endregion
        /// <summary>
        /// Maps the position of each well in the triangulation point list to that well's hydroid,
        /// because the triangles refer to vertices by list index.
        /// </summary>
        private Dictionary<int,int> _IndexVertices;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public uxSoilProfiler()
        {
            // Shell is assigned before LoadExtensions so the exported value is in place when the
            // extensions are composed.
            Shell = this;
            InitializeComponent();
            appManager1.LoadExtensions();
            // Setting the splitter to the full height collapses the graph pane (its minimum size
            // is zero) until a transect is drawn.
            this.uxMainSpliter.SplitterDistance = this.uxMainSpliter.Height;
            this.uxMap.Projection = KnownCoordinateSystems.Projected.World.WebMercator;
            this.uxMapProfile.Projection = KnownCoordinateSystems.Projected.World.WebMercator;
            // Only the Project menu stays usable, so no command can run before a project has set
            // database.
            EnableMenu(false);

            this.uxMap.MouseClick += new MouseEventHandler(uxMap_MouseClick);
            this.uxMap.MouseUp += new MouseEventHandler(uxMap_MouseUp);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// With the well-selection tool active, each click first clears the previous selection, so
        /// the following mouse release sees only the newly selected wells.
        /// </summary>
        void uxMap_MouseClick(object sender, EventArgs e)
        {
            if (_feature_Wells != null)
            {
                if (idFunction == 1)
                    _Wells.Selection.Clear();                    
            }
        }

        void uxMap_MouseUp(object sender, EventArgs e)
        {           
            // Triangle mode: the first selected TIN polygon's "id" is the TriangleId sequence
            // number, and its three wells are drawn with link lines between their layers.
            if (idFunction == 3)
            {
                if (_PolygonLayer_TIN == null)
                {
                    uxMap.FunctionMode = DotSpatial.Controls.FunctionMode.None;
                }
             
                ISelection selection = _PolygonLayer_TIN.Selection;
                List<IFeature> fl = selection.ToFeatureList();
                if (fl.Count >= 1)
                {
                    this.uxProfileList.Items.Clear();
                    var fea = fl[0];
                    int id = Convert.ToInt32(fea.DataRow["id"]);
                    DrawLinksProfiles(id);
                }
                // The TIN selection is cleared after every release, so each click stands for one
                // triangle.
                _PolygonLayer_TIN.Selection.Clear();
            }
            else
            {
                if (_feature_Wells != null)
                {
                    try
                    {
                        // Well mode: every selected well becomes a column, placed left to right in
                        // selection order.
                        this.uxProfileList.Items.Clear();
                        ISelection selection = _Wells.Selection;
                        List<IFeature> fl = selection.ToFeatureList();
                        CreateProfileLayer();

                        // Column width is one fifteenth of the ProfileColumns value range; for
                        // example, a range of 300 gives width 20, so the first three wells start
                        // at x 10000, 10020 and 10040.
                        double scalex = ProfileColumns.MaxValue() - ProfileColumns.MinValue();
                        int id = 0;
                        foreach (var fea in fl)
                        {
                            DrawListProfiles(id, fea, scalex / 15.0);
                            id++;
                        }

                        CreateProfileColumns();
                        uxData.DataSource = _feature_Profile.DataTable;
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Four columns are placed in slots 0, 4, 8 and 12; the first vertex is repeated in slot 12
        /// so the links close back around the triangle. dicc maps each vertex hydroid to its slot,
        /// and the links for each layer run from one column's right side to the next column's left
        /// side at the layer's elevation.
        /// </summary>
        private void DrawLinksProfiles(int id)
        {
            Dictionary<int, int> dicc = new Dictionary<int, int>();
            foreach (var tt in triangles)
            {              
                // Triangle ids come from the sequence number given in Calculate, so only one entry
                // matches.
                if (tt.id == id)
                {
                    CreateProfileLayer();                                                                   
                    double scalex = ProfileColumns.MaxValue() - ProfileColumns.MinValue();
                    ProfileCreation(0, scalex/15.0, _IndexVertices[tt.triangle.p1]);
                    ProfileCreation(4, scalex / 15.0, _IndexVertices[tt.triangle.p2]);
                    ProfileCreation(8, scalex / 15.0, _IndexVertices[tt.triangle.p3]);
                    ProfileCreation(12, scalex / 15.0, _IndexVertices[tt.triangle.p1]);

                    // Each hydroid maps to its slot number; the link code multiplies the slot by
                    // the column width to get x.
                    dicc.Add(_IndexVertices[tt.triangle.p1], 0);
                    dicc.Add(_IndexVertices[tt.triangle.p2], 4);
                    dicc.Add(_IndexVertices[tt.triangle.p3], 8);
                    double scalex1 = scalex/15.0;
                    foreach (var vTri in TrianglesLayers.VolumeInfo)
                    {
                        if (vTri.id == id)
                        {
                            foreach (var tri in vTri.Layers)
                            {
                                // With width 20, vertex 0 in slot 0 and vertex 1 in slot 4, this
                                // segment runs from x 10020 to x 10080. The y values are 10000
                                // plus each vertex's Z, matching the 10000 offset of the columns.
                                var l1 = new LineString(new Coordinate[] { 
                                    new Coordinate(10000 + scalex1 * (dicc[tri.vertex[0].Point2D.id]+1), 10000 + tri.vertex[0].Z), 
                                    new Coordinate(10000 + scalex1 * dicc[tri.vertex[1].Point2D.id], 10000 + tri.vertex[1].Z) });
                                _feature_ProfileLink.AddFeature(l1);

                                var l2 = new LineString(new Coordinate[] { 
                                    new Coordinate(10000 + scalex1 * (dicc[tri.vertex[1].Point2D.id] + 1), 10000 + tri.vertex[1].Z), 
                                    new Coordinate(10000 + scalex1 * dicc[tri.vertex[2].Point2D.id], 10000 + tri.vertex[2].Z) });
                                
                                _feature_ProfileLink.AddFeature(l2);
                                // The third link ends at slot 12, the repeated first column, not
                                // at slot 0, and uses vertex 0's elevation there.
                                var l3 = new LineString(new Coordinate[] { 
                                    new Coordinate(10000 + scalex1 * (dicc[tri.vertex[2].Point2D.id] + 1), 10000 + tri.vertex[2].Z), 
                                    new Coordinate(10000 + scalex1 * 12, 10000 + tri.vertex[0].Z) });

                                _feature_ProfileLink.AddFeature(l3);                              
                            }
                        }
                    }

                    uxData.DataSource = _feature_Profile.DataTable;                    
                    CreateProfileColumns();
                }
                
            }
            
        }

        /// <summary>
        /// Wraps the current feature sets in new layers and adds them to the profile map. Old
        /// layers are not removed here, so CreateProfileLayer must run first or the layers will
        /// pile up.
        /// </summary>
        private void CreateProfileColumns()
        {
            Dictionary<string, Color> dic = DrawProfile.ListColors(database);           
           
            _ProfileLink = new MapLineLayer(_feature_ProfileLink);
            _Profile = new MapPolygonLayer(_feature_Profile);

            IPolygonSymbolizer symbol = new PolygonSymbolizer(Color.White);
            _Profile.Symbolizer = symbol;
            
            PolygonScheme scheme = new PolygonScheme();
            scheme.EditorSettings.FieldName = "unit";
            scheme.EditorSettings.ClassificationType = ClassificationType.Custom;
            // One category is added per unit name from the project's color list; each category
            // matches polygons whose "unit" field equals that name.
            for (int i = 0; i < dic.Keys.Count; i++)
            {
                PolygonCategory pc = new PolygonCategory();
                pc.SetColor(dic[dic.Keys.ToArray()[i]]);
                pc.FilterExpression = string.Format("[unit]='{0}'", dic.Keys.ToArray()[i]);
                pc.LegendText = dic.Keys.ToArray()[i];
                pc.Symbolizer.SetOutline(Color.Gray, 0.1);
                scheme.AddCategory(pc);
            }
            // Pieces with an empty unit are drawn white with a white outline.
            PolygonCategory pcempty = new PolygonCategory();
            pcempty.SetColor(Color.White);
            pcempty.Symbolizer.SetOutline(Color.White, 0.1);
            pcempty.FilterExpression = "[unit]=''";
            scheme.AddCategory(pcempty);
            _Profile.Symbology = scheme;
            _Profile.LegendText = "Profiles";
            _ProfileLink.LegendText = "Links";

            // Only the first piece of each column has a wellid (see ProfileCreation), so each
            // column gets a single label.
            uxMapProfile.AddLabels(_Profile, "[wellid]", new Font("Tahoma", 6), Color.Black);

            //Add a new layer to the map.
            uxMapProfile.Layers.Add(_ProfileLink);
            uxMapProfile.Layers.Add(_Profile);

            // The view is fitted to the columns only; link lines stay within that extent because
            // they run between the columns.
            uxMapProfile.ViewExtents = _Profile.Extent;
        }

        public void DrawListProfiles(int id, IFeature fea,double scalex)
        {
            // Wells with no hydroid cannot be matched to boreholes, so no column is made for them,
            // but their slot number is still used up by the caller.
            if (fea.DataRow["hydroid"] == DBNull.Value) return;
            int idv = Convert.ToInt32(fea.DataRow["hydroid"]);
            
            ProfileCreation(id,scalex,idv);
        }

        /// <summary>
        /// Clones each layer of well idv from ProfileColumns, adds it as a polygon at x 10000 +
        /// scalex * id with base y 10000, and copies its attributes into the row. The well id is
        /// then appended to the profile list box.
        /// </summary>
        private void ProfileCreation(int id,double scalex,int idv)
        {

            var valuesc = ProfileColumns.GetProfile(idv);
            int cc = 0;
            foreach (var item in valuesc)
            {
                LayerColumn ldrill = (LayerColumn)item.Clone();
                IFeature feature = _feature_Profile.AddFeature(ldrill.GetPolygon(10000 + scalex * id, 10000, scalex));
                feature.DataRow["id"] = ldrill.Id;
                // wellid is written only for the first layer so the label field is set once per
                // column.
                if (cc == 0)
                    feature.DataRow["wellid"] = ldrill.Profile;
                feature.DataRow["refelev"] = ldrill.refelev;
                feature.DataRow["fromdepth"] = ldrill.fromdepth;
                feature.DataRow["todepth"] = ldrill.todepth;
                feature.DataRow["topelev"] = ldrill.topelev;
                feature.DataRow["unit"] = ldrill.Unit;
                feature.DataRow["description"] = ldrill.description;
                cc++;
            }

            this.uxProfileList.Items.Add(idv);
        }

        /// <summary>
        /// Removes the old "Profiles" and "Links" layers by legend text, then replaces both feature
        /// sets with empty ones in the profile map's projection. The polygon columns here must
        /// match the fields ProfileCreation writes; bottomelev is declared but left empty.
        /// </summary>
        private void CreateProfileLayer()
        {
            RemoveLayer(uxMapProfile, "Profiles");
            RemoveLayer(uxMapProfile, "Links");
            FeatureSet feature = new FeatureSet(FeatureType.Line);
            FeatureSet feature1 = new FeatureSet(FeatureType.Polygon);
            feature1.Projection = uxMapProfile.Projection;
            feature.Projection = uxMapProfile.Projection;            
            feature1.DataTable.Columns.Add(new DataColumn("id", typeof(int)));
            feature.DataTable.Columns.Add(new DataColumn("id", typeof(int)));
            feature1.DataTable.Columns.Add(new DataColumn("wellid", typeof(int)));
            feature1.DataTable.Columns.Add(new DataColumn("refelev", typeof(double)));
            feature1.DataTable.Columns.Add(new DataColumn("fromdepth", typeof(double)));
            feature1.DataTable.Columns.Add(new DataColumn("todepth", typeof(double)));
            feature1.DataTable.Columns.Add(new DataColumn("topelev", typeof(double)));
            feature1.DataTable.Columns.Add(new DataColumn("bottomelev", typeof(double)));
            feature1.DataTable.Columns.Add(new DataColumn("unit", typeof(string)));
            feature1.DataTable.Columns.Add(new DataColumn("description", typeof(string)));         
            this._feature_Profile = feature1;
            this._feature_ProfileLink = feature;
        }

        /// <summary>
        /// Toggles the View, Data and Tools menus and the two view buttons; the Project menu and
        /// the triangulation, triangle-select and transect buttons are not changed here.
        /// </summary>
        private void EnableMenu(bool eval)
        {
            viewToolStripMenuItem.Enabled = eval;
            dataManagementToolStripMenuItem.Enabled = eval;
            toolsToolStripMenuItem.Enabled = eval;
            uxViewMap.Enabled = eval;
            uxViewProfile.Enabled = eval;
        }

        private void uxButton_Click(object sender, EventArgs e)
        {
            uxMap.AddRasterLayer();
        }

        private void dataManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uxNewProject dlg = new uxNewProject();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The project file is named <folder>\<name>.xprofile and is created only when no
                // file with that path exists.
                _pathdb = dlg.uxFolder.Text + "\\" + dlg.uxName.Text + ".xprofile";
                if (!File.Exists(_pathdb))
                {
                    SQLiteConnection.CreateFile(_pathdb);
                    database = new Databasemanagement(_pathdb);
                    database.CreateTables();
                    database.ConfigurationProject(dlg.uxName.Text, dlg.uxFolder.Text, dlg.uxDescription.Text, dlg.Projection);
                    // Strings containing "PROJCS" are read as ESRI WKT; anything else is read as a
                    // PROJ.4 string.
                    if (dlg.Projection.Contains("PROJCS"))
                        ProjectionData = ProjectionInfo.FromEsriString(dlg.Projection);
                    else
                        ProjectionData = ProjectionInfo.FromProj4String(dlg.Projection);

                    EnableMenu(true);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("The file already exists");
                }
            }
        }

        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uxOpenProject dlg = new uxOpenProject();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _pathdb = dlg.uxFileName.Text;
                database = new Databasemanagement(_pathdb);
                // The projection is read from the first row of the project table, then parsed by
                // the same "PROJCS" rule used when a project is created.
                string strprojection = database.ExecuteScalar("select projection from project limit 1");
                if (strprojection.Contains("PROJCS"))
                    ProjectionData = ProjectionInfo.FromEsriString(strprojection);
                else
                    ProjectionData = ProjectionInfo.FromProj4String(strprojection);
                EnableMenu(true);
            }
        }

        private void wellsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uxImportWells dlg = new uxImportWells();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Import only writes to the database; the map is refreshed only when DrawWells
                // runs again.
                database.Importwells(dlg.uxFileName.Text, dlg.Projection);
            }
        }

        /// <summary>
        /// Rebuilds the wells point layer from the wells table, then rebuilds ProfileColumns from
        /// the borehole and unit tables. Any later profile or triangulation work depends on this
        /// having run.
        /// </summary>
        private void DrawWells()
        {
            DataTable dt = database.GetDataTable("Select * from wells");
            // The old layer is removed only when the table has rows, so with an empty table the
            // old layer stays and an empty one is added next to it.
            if (dt.Rows.Count > 0)
                RemoveLayer(uxMap, "Wells");

            FeatureSet feature = new FeatureSet(FeatureType.Point);
            feature.Projection = uxMap.Projection;
            feature.DataTable.Columns.Add(new DataColumn("objectid", typeof(int)));
            feature.DataTable.Columns.Add(new DataColumn("hydroid", typeof(int)));
            feature.DataTable.Columns.Add(new DataColumn("ftype", typeof(string)));
            feature.DataTable.Columns.Add(new DataColumn("x", typeof(double)));
            feature.DataTable.Columns.Add(new DataColumn("y",typeof(double)));
            IPoint Coordinates;
            Dictionary<int, Coordinate> dicwells = new Dictionary<int, Coordinate>();
            double[] xycoords;
            foreach (DataRow dr in dt.Rows)
            {
                Coordinates = new DotSpatial.Topology.Point();
               
                xycoords = new double[2];
                xycoords[0] = Convert.ToDouble(dr["x"]);
                xycoords[1] = Convert.ToDouble(dr["y"]);
                double[] Z = new double[1];
                // The reprojection is done in place, so xycoords then holds the map coordinates.
                Reproject.ReprojectPoints(xycoords, Z, ProjectionData, uxMap.Projection, 0, 1);

                Coordinates.X = xycoords[0];
                Coordinates.Y = xycoords[1];                
                IFeature feat = feature.AddFeature(Coordinates);
                feat.DataRow["objectid"] = Convert.ToInt32(dr["objectid"]);
                // The hydroid attribute is the key that links a well to its borehole layers and to
                // the triangulation vertices.
                feat.DataRow["hydroid"] = Convert.ToInt32(dr["hydroid"]);
                feat.DataRow["ftype"] = Convert.ToString(dr["ftype"]);
                feat.DataRow["x"] = Convert.ToDouble(dr["x"]);
                feat.DataRow["y"] = Convert.ToDouble(dr["y"]);
                // dicwells keeps the original project coordinates rather than the reprojected
                // ones, and Columns receives ProjectionData along with them. A duplicate hydroid
                // makes Add throw.
                dicwells.Add(Convert.ToInt32(dr["hydroid"]), new Coordinate(Convert.ToDouble(dr["x"]), Convert.ToDouble(dr["y"])));
            }
            feature.Name = "Wells";
            this._feature_Wells = feature;
            _Wells = new MapPointLayer(feature);
            this._Wells.LegendText = "Wells";
            uxData.DataSource = feature.DataTable;

            uxMap.Layers.Add(_Wells);
            // Boreholes are joined to soil units on hguid = hydroid, with the unit name renamed to
            // "unit" to match the profile layer field and the color scheme filter.
            DataTable ccol = database.GetDataTable("Select b.id as id, b.wellid as wellid, b.refelev as refelev,b.todepth as todepth,b.fromdepth as fromdepth, b.topelev as topelev, b.bottomelev as bottomelev,h.hguname as unit, h.description as description from borehole b, hgus h where b.hguid= h.hydroid order by b.id ");
            ProfileColumns = new Columns(ccol,dicwells,ProjectionData);
        }

        /// <summary>
        /// Removes every top-level layer whose legend text equals name, not only the first one.
        /// </summary>
        public static void RemoveLayer(Map _mapArgs, string name)
        {
            foreach (ILayer lyr in _mapArgs.GetLayers())
            {
                IMapLayer il = (IMapLayer)lyr;
                if (il.LegendText == name)
                {
                    _mapArgs.Layers.Remove(il);
                }
            }
        }

        /// <summary>
        /// Returns the first top-level layer whose legend text matches, or null when none does.
        /// </summary>
        public static IMapLayer AvailableLayer(Map _mapArgs, string name)
        {
            foreach (ILayer lyr in _mapArgs.GetLayers())
            {
                IMapLayer il = (IMapLayer)lyr;
                if (il.LegendText == name)
                {
                    return il;                    
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the two static helpers, this searches GetAllLayers instead of GetLayers.
        /// </summary>
        public bool LayerExist(Map mainMap, string name)
        {
            foreach (ILayer lyr in mainMap.GetAllLayers())
            {
                IMapLayer il = (IMapLayer)lyr;
                if (il.LegendText == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void soilUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uxImportSoilUnits dlg = new uxImportSoilUnits();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                database.Importhgus(dlg.uxFileName.Text);
            }
        }       

        private void boreholesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uxImportBoreHoles dlg = new uxImportBoreHoles();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                database.Importborehole(dlg.uxFileName.Text);
            }
        }

        private void uxViewProfile_Click(object sender, EventArgs e)
        {
            idFunction = 1;
            // Info mode lets clicks select wells; the release is then handled by uxMap_MouseUp.
            uxMap.FunctionMode = DotSpatial.Controls.FunctionMode.Info;
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void uxViewMap_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the wells layer and ProfileColumns from the database, so it also
            // picks up new imports.
            DrawWells();
        }
       
        /// <summary>
        /// Calculate the TIN based on all points
        /// </summary>
        private void uxTriangulation_Click(object sender, EventArgs e)
        {
            // Triangulation needs the wells layer; without it nothing happens and _Draw stays as
            // it was.
            if (_feature_Wells != null)
            {
                triangles = Calculate();
                _Draw = new DrawProfile(uxMap, database, TrianglesLayers, _feature_TIN,uxZedGraphControl1, uxTools);
            }
        }
        
        /// <summary>
        /// Triangulates every well that has a hydroid, using map (reprojected) coordinates, and
        /// adds the triangles to the main map as the "Grid" layer. Each triangle polygon gets its
        /// list position as "id". The layer data for each triangle is computed last, and the list
        /// of TriangleId entries is returned.
        /// </summary>
        private List<TriangleId> Calculate()
        {
            DelaunyTriangulation tin = new DelaunyTriangulation();
            List<Triangulator.Geometry.Point> points = new List<Triangulator.Geometry.Point>();
            _IndexVertices = new Dictionary<int, int>();
            int j = 0;
            foreach (IFeature fea in _feature_Wells.Features)
            {
                if (fea.DataRow["hydroid"] == DBNull.Value) continue;
                Coordinate coordinate = fea.BasicGeometry.Coordinates[0];
                var point = new Triangulator.Geometry.Point(coordinate.X, coordinate.Y);
                point.id = Convert.ToInt32(fea.DataRow["hydroid"]);
                points.Add(point);
                // For example, if the second well has no hydroid, the third well gets index 1, so
                // _IndexVertices turns triangle indices back into hydroids.
                _IndexVertices.Add(j, point.id);
                j++;
            }

            List<Triangulator.Geometry.Triangle> triangles = tin.Triangulate(points);
            List<TriangleId> trianglesid = new List<TriangleId>();            
            FeatureSet feature = new FeatureSet(FeatureType.Polygon);
            feature.Projection = uxMapProfile.Projection;
            feature.DataTable.Columns.Add(new DataColumn("id", typeof(int)));

            int i = 0;
            foreach (Triangulator.Geometry.Triangle triangle in triangles)
            {
                // The ring repeats the first vertex because a closed linear ring must end where it
                // starts.
                LinearRing l1 = new LinearRing(new Coordinate[] { 
                    new Coordinate(points[triangle.p1].X,points[triangle.p1].Y), 
                    new Coordinate(points[triangle.p2].X,points[triangle.p2].Y), 
                    new Coordinate(points[triangle.p3].X,points[triangle.p3].Y) ,
                    new Coordinate(points[triangle.p1].X,points[triangle.p1].Y) });

                DotSpatial.Topology.Polygon p = new DotSpatial.Topology.Polygon(l1);
                
                IFeature attTemp = feature.AddFeature(p);
                attTemp.DataRow["id"] = i;
                trianglesid.Add(new TriangleId(triangle,i));
                i++;
            }
            _feature_TIN = feature;
            this._PolygonLayer_TIN = new MapPolygonLayer(feature);
            this._PolygonLayer_TIN.LegendText = "Grid";               
            // Any earlier "Grid" layer is removed so that repeated triangulations do not stack.
            RemoveLayer(uxMap, "Grid");
            uxMap.Layers.Add(_PolygonLayer_TIN);
            TrianglesLayers = new ConfigurareTriangulation(ProfileColumns, trianglesid,points);
            TrianglesLayers.Calculate();
            return trianglesid;
        }

        private void uxSelectTriangle_Click(object sender, EventArgs e)
        {

        }

        private void uxDraw_Click(object sender, EventArgs e)
        {
            // The mode is set even when no triangulation exists yet; drawing starts only once
            // _Draw has been built.
            idFunction = 2;
            if (_Draw != null)
            {
                _Draw.StartDrawProfile();
                // Opens the graph pane to 70% of the splitter height; for example, 508 pixels
                // gives a distance of 355.
                uxMainSpliter.SplitterDistance = (int)(uxMainSpliter.Height * .7);
            }
        }

        private void dViewComingSoonToolStripMenuItem_Click(object sender, EventArgs e)
        {
           Dictionary<string, Color> dic = DrawProfile.ListColors(database);
            // The 3D form is given the triangulation data, borehole columns, unit colors and
            // transect drawer used by this window.
            frm3Dview frm1 = new frm3Dview(TrianglesLayers, ProfileColumns, dic, _Draw);
            frm1.Show();
        }

         private void uxSelectTriangle_Click_1(object sender, EventArgs e)
        {
            // Triangle selection is offered only after a triangulation, which also builds the TIN
            // layer that mouse release reads in mode 3.
            if (triangles != null)
            {
                uxMap.FunctionMode = DotSpatial.Controls.FunctionMode.Info;
                idFunction = 3;
            }
        }

        /// <summary>
        /// Same as the triangulation button: it recomputes the TIN and replaces the transect
        /// drawer.
        /// </summary>
        private void defineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_feature_Wells != null)
            {
                triangles = Calculate();
                _Draw = new DrawProfile(uxMap, database, TrianglesLayers, _feature_TIN, uxZedGraphControl1, uxTools);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
