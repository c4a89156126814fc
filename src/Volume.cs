/*
 * Builds the layer surfaces of one triangle of ground from the three layer columns at its corners.
 * The constructor runs compute, which sorts each column from highest to lowest top elevation and
 * numbers its layers. It then runs LinkData, which makes a top triangle and, through Evaluation
 * over all six orderings of the columns, adds triangles joining the bottoms of layers of the same
 * unit. Vertex positions come from the vertex dictionary via GetPointByHydroId, and Exists keeps
 * repeats out of the shared list. The result is exposed through Layers, whose first element is the
 * top triangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Triangulator.Geometry;

namespace SoilProfiler
{
    public class Volume
    {
        /// <summary>
        /// The three corner columns. After compute, each entry is a List sorted top to bottom, and
        /// only the first three entries are ever read.
        /// </summary>
        private List<IEnumerable<LayerColumn>> triangle;
        /// <summary>
        /// Corner points keyed by triangulation vertex index. GetPointByHydroId searches it by
        /// Point.id, not by key.
        /// </summary>
        private Dictionary<int, Point> vertex;
        /// <summary>
        /// Backing field for Layers, set once at the end of LinkData. Assigning Layers later
        /// replaces it without recomputing anything.
        /// </summary>
        private List<LayerTriangle3D> layers;
        public int id;

        /// <summary>
        /// All layers 
        /// </summary>
        public List<LayerTriangle3D> Layers { get { return layers; } set { layers = value; } }

        /// <summary>
        /// All work happens at construction. compute throws if fewer than three columns are given,
        /// if a column is empty, or if a used layer's Profile matches no vertex id.
        /// </summary>
        public Volume(List<IEnumerable<LayerColumn>> triangle, int id, Dictionary<int, Point> vertex)
        {
            this.triangle = triangle;
            this.id = id;
            this.vertex = vertex;
            compute();
        }

        /// <summary>
        /// Replaces each column with its ordered copy before linking, because every later step
        /// relies on Order equalling the list index and on index 0 being the top layer.
        /// </summary>
        private void compute()
        {
            List<IEnumerable<LayerColumn>> orderedTriangle = new List<IEnumerable<LayerColumn>>();
            foreach (IEnumerable<LayerColumn> p in triangle)
            {
                orderedTriangle.Add(OrderLayers(p));
            }
            triangle = orderedTriangle;
            // ToList on an existing List makes a new list holding the same LayerColumn objects, so
            // the Order values set by OrderLayers are kept.
            LinkData(triangle[0].ToList(), triangle[1].ToList(), triangle[2].ToList());
        }
         
        /// <summary>
        /// Collects the top triangle first, then the boundary triangles from all six column
        /// orderings, into one list that becomes Layers.
        /// </summary>
        private void LinkData(List<LayerColumn> p1, List<LayerColumn> p2, List<LayerColumn> p3)
        {
            List<LayerTriangle3D> layers = new List<LayerTriangle3D>();
            // CreateFirstLayer always returns exactly one triangle, since its four unit tests
            // cover every case and exclude each other.
            LayerTriangle3D[] firstLayer = CreateFirstLayer(p1, p2, p3);
            layers.Add(firstLayer[0]);
            
            // Each ordering lets a different column drive the scan, so a unit found in any corner
            // gets a triangle. When two orderings reach the same three layers, the ids match and
            // Exists drops the repeat.
            Evaluation(p1, p2, p3, ref layers);
            Evaluation(p1, p3, p2, ref layers);
            Evaluation(p2, p1, p3, ref layers);
            Evaluation(p2, p3, p1, ref layers);
            Evaluation(p3, p1, p2, ref layers);
            Evaluation(p3, p2, p1, ref layers);

            Layers = layers;
        }

        /// <summary>
        /// Scans p1 from top to bottom and, for each unit, joins a point from p1 with points from
        /// p2 and p3 into a triangle named after that unit. The case is chosen by how often the
        /// unit occurs in each column and, in p1, by whether the occurrence is the bottom layer. A
        /// unit found twice always uses its lower occurrence. Combinations not handled, such as a
        /// unit absent from both p2 and p3 or found more than twice, add nothing.
        /// </summary>
        private void Evaluation(List<LayerColumn> p1, List<LayerColumn> p2, List<LayerColumn> p3,ref List<LayerTriangle3D> layers)
        {
            for (int i = 0; i < p1.Count; i++)
            {
                List<LayerColumn> others1 = FindLayers(p1, p1[i].Unit);
                // Since OrderLayers numbers layers 0..Count-1, each max is Count-1 and also the
                // index of the bottom layer; for a column of 4 layers, p1Max is 3. Max throws on
                // an empty p2 or p3.
                var p1Max = p1.Select(v => v.Order).Max();
                var p2Max = p2.Select(v => v.Order).Max();
                var p3Max = p3.Select(v => v.Order).Max();
                // The unit occurs twice in p1. The first occurrence lies above the second, so the
                // Order test holds whenever the count is 2. Vertex 1 is the bottom of the lower
                // occurrence (others1[1]).
                if (others1.Count == 2 && others1[0].Order < p1Max)
                {
                    List<LayerColumn> others2 = FindLayers(p2, p1[i].Unit);
                    List<LayerColumn> others3 = FindLayers(p3, p1[i].Unit);
                    // The unit occurs twice in all three columns, so the bottoms of each lower
                    // occurrence are joined.
                    if (others2.Count == 2 && others3.Count == 2)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(others2[1].Profile, others2[1].bottom, others2[1].Id, others2[1].Order);
                        Point3D point3 = GetPointByHydroId(others3[1].Profile, others3[1].bottom, others3[1].Id, others3[1].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                            // After an addition, this extra increment plus the loop's own skips
                            // the next layer of p1; with five layers and i=1, the scan resumes at
                            // i=3. This happens only in this two-occurrence branch.
                            i++;
                        }
                    }
                    // The unit occurs once in p2 and in p3, so p1's lower occurrence is joined
                    // with their single occurrences.
                    if (others2.Count == 1 && others3.Count == 1)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);

                            i++;
                        }
                    }
                    // Twice in p2 and once in p3: p2's vertex takes the bottom, Id and Order of
                    // its lower occurrence.
                    if (others2.Count == 2 && others3.Count == 1)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[1].bottom, others2[1].Id, others2[1].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                            i++;
                        }
                    }

                    // Mirror of the case above, with p2 and p3 swapped.
                    if (others2.Count == 1 && others3.Count == 2)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[1].bottom, others3[1].Id, others3[1].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                            i++;
                        }
                    }
                    // The unit is the top layer of p2 and absent from p3. The p3 vertex is
                    // therefore placed at the top elevation of p3's first layer with order -1, so
                    // the surface meets p3's top at that corner. The extra increment is not
                    // applied here.
                    if (others2.Count == 1 && others3.Count == 0 && others2[0].Order == 0)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(p3[0].Profile, p3[0].topelev, p3[0].Id, -1);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer); 
                        }
                    }
                    // Mirror of the case above: the unit is absent from p2 and is the top layer of
                    // p3.
                    if (others2.Count == 0 && others3.Count == 1 && others3[0].Order == 0)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[1].Profile, others1[1].bottom, others1[1].Id, others1[1].Order);
                        Point3D point2 = GetPointByHydroId(p2[0].Profile, p2[0].topelev, p2[0].Id, -1);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                }
                // The unit occurs once in p1, above its bottom layer, and vertex 1 is that
                // occurrence's bottom.
                if (others1.Count == 1 && others1[0].Order < p1Max)
                {
                    List<LayerColumn> others2 = FindLayers(p2, p1[i].Unit);
                    List<LayerColumn> others3 = FindLayers(p3, p1[i].Unit);
                    if (others2.Count == 1 && others3.Count == 1)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    // As in the two-occurrence branch, a unit missing from p3 is tied to p3's top
                    // only when it is p2's top layer; otherwise nothing is added.
                    if (others2.Count == 1 && others3.Count == 0 && others2[0].Order == 0)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(p3[0].Profile, p3[0].topelev, p3[0].Id, -1);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    if (others2.Count == 0 && others3.Count == 1 && others3[0].Order == 0)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(p2[0].Profile, p2[0].topelev, p2[0].Id, -1);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    // Where p2 or p3 holds the unit twice, the lower occurrence is used: here
                    // p2's, and in the next case p3's.
                    if (others2.Count == 2 && others3.Count == 1)
                    {

                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[1].Profile, others2[1].bottom, others2[1].Id, others2[1].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    if (others2.Count == 1 && others3.Count == 2)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[1].Profile, others3[1].bottom, others3[1].Id, others3[1].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                }
                // The unit occurs once in p1 and is its bottom layer. When the unit is missing
                // from one of the other columns, that corner uses the bottom of its own last layer
                // instead of its top.
                if (others1.Count == 1 && others1[0].Order == p1Max)
                {
                    List<LayerColumn> others2 = FindLayers(p2, p1[i].Unit);
                    List<LayerColumn> others3 = FindLayers(p3, p1[i].Unit);
                    if (others2.Count == 1 && others3.Count == 1)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    // others2[0].Order never exceeds p2Max, so only the counts decide this case.
                    // p3[p3Max] is p3's last list element because Order equals the index; with
                    // three layers it is p3[2], passed with order 2.
                    if (others2.Count == 1 && others3.Count == 0 && others2[0].Order <= p2Max)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(p3[p3Max].Profile, p3[p3Max].bottom, p3[p3Max].Id, p3Max);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    // Mirror of the case above, taking p2's last layer.
                    if (others2.Count == 0 && others3.Count == 1 && others3[0].Order <= p3Max)
                    {
                        //generate 
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(p2[p2Max].Profile, p2[p2Max].bottom, p2[p2Max].Id, p2Max);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    if (others2.Count == 2 && others3.Count == 1)
                    {

                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[1].Profile, others2[1].bottom, others2[1].Id, others2[1].Order);
                        Point3D point3 = GetPointByHydroId(others3[0].Profile, others3[0].bottom, others3[0].Id, others3[0].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                    if (others2.Count == 1 && others3.Count == 2)
                    {
                        Point3D[] points = new Point3D[3];
                        Point3D point1 = GetPointByHydroId(others1[0].Profile, others1[0].bottom, others1[0].Id, others1[0].Order);
                        Point3D point2 = GetPointByHydroId(others2[0].Profile, others2[0].bottom, others2[0].Id, others2[0].Order);
                        Point3D point3 = GetPointByHydroId(others3[1].Profile, others3[1].bottom, others3[1].Id, others3[1].Order);
                        points[0] = point1;
                        points[1] = point2;
                        points[2] = point3;
                        LayerTriangle3D layer = new LayerTriangle3D(points, others1[0].Unit);
                        if (!Exists(layers, layer))
                        {
                            layers.Add(layer);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Treats two triangles as the same when their vertex ids match, regardless of order. The
        /// ids are the LayerColumn Id values stored in BoreholeId.
        /// </summary>
        private bool Exists(List<LayerTriangle3D> layers, LayerTriangle3D value)
        {
            int counter = 0;
            foreach (LayerTriangle3D layer in layers)
            {
                // The first entry, the top triangle from CreateFirstLayer, is never compared, so a
                // boundary triangle with the same ids can still be added.
                if (counter > 0)
                {
                    int result = 0;
                    foreach (Point3D p in layer.vertex)
                    {
                        // Each stored vertex is compared with all three new ones, so the sum
                        // counts every pairwise match. When all ids are distinct, the sum reaches
                        // 3 only if every id is shared.
                        if (p.BoreholeId == value.vertex[0].BoreholeId) result++;
                        if (p.BoreholeId == value.vertex[1].BoreholeId) result++;
                        if (p.BoreholeId == value.vertex[2].BoreholeId) result++;
                    }
                    // Example: stored ids {4,9,2} and new ids {2,4,9} give 1+1+1 = 3, so the new
                    // triangle is rejected; new ids {4,9,7} give 2, so it is kept.
                    if (result == 3) return true;
                    result = 0;
                }
                counter++;
            }
            return false;
        }
        
        /// <summary>
        /// Builds a Point3D at the corner whose Point.id equals the given id, with elevation z. The
        /// Id and order are stored on the point as BoreholeId and OrderBorehole, and Exists
        /// compares BoreholeId.
        /// </summary>
        private Point3D GetPointByHydroId(int id, double z,int boreId,int order)
        {
            // Takes the first match in dictionary enumeration order, and throws
            // IndexOutOfRangeException when no corner has that id.
            Point point = vertex.Where(i => i.Value.id == id).Select(i => i.Value).ToArray()[0];
            return new Point3D(point,z) {BoreholeId = boreId,OrderBorehole=order };
        }
        
        /// <summary>
        /// Makes the top surface from the top elevation of each column's first layer, with order -1
        /// on every vertex.
        /// </summary>
        private LayerTriangle3D[] CreateFirstLayer(List<LayerColumn> p1, List<LayerColumn> p2, List<LayerColumn> p3)
        {
            List<LayerTriangle3D> layers = new List<LayerTriangle3D>();
            string uname1 = p1[0].Unit;
            string uname2 = p2[0].Unit;
            string uname3 = p3[0].Unit;
            Point3D[] points = new Point3D[3];
            Point3D point1 = GetPointByHydroId(p1[0].Profile, p1[0].topelev, p1[0].Id,-1);
            Point3D point2 = GetPointByHydroId(p2[0].Profile, p2[0].topelev, p2[0].Id, -1);
            Point3D point3 = GetPointByHydroId(p3[0].Profile, p3[0].topelev, p3[0].Id, -1);
            points[0] = point1;
            points[1] = point2;
            points[2] = point3;
            // The name is column 1's top unit when it matches column 2 or column 3, otherwise "To
            // Divide". Tops A,A,B give A; tops A,B,A give A; tops B,A,A give "To Divide".
            if (uname1 == uname2 && uname1 == uname3) layers.Add(new LayerTriangle3D(points,uname1));
            if (uname1 == uname2 && uname1 != uname3) layers.Add(new LayerTriangle3D(points, uname1));
            if (uname1 == uname3 && uname1 != uname2) layers.Add(new LayerTriangle3D(points, uname1));
            if (uname1 != uname3 && uname1 != uname2) layers.Add(new LayerTriangle3D(points, "To Divide"));
            return layers.ToArray();              
        }

        /// <summary>
        /// Returns the column's layers with exactly this unit name, kept in top-to-bottom order, so
        /// index 0 is the upper occurrence and index 1 the lower.
        /// </summary>
        private List<LayerColumn> FindLayers(List<LayerColumn> data,string name)
        {
            var result = data.Where(i => i.Unit == name);
            return result.ToList();
        }
        
        /// <summary>
        /// Sorts by top elevation, highest first, and writes each layer's position into its Order
        /// field.
        /// </summary>
        private List<LayerColumn> OrderLayers(IEnumerable<LayerColumn> layers)
        {
            List<LayerColumn> ordered = new List<LayerColumn>();
            // OrderBy is stable and Reverse flips it, so layers with equal topelev end up in
            // reverse input order. Tops 10, 4, 7 become 10, 7, 4 with Order 0, 1, 2.
            List<LayerColumn> orderedLayers = layers.OrderBy(p => p.topelev).Reverse().ToList();
            for (int i = 0; i < orderedLayers.Count; i++)
            {
                // This sets Order on the LayerColumn objects themselves, so any other holder of
                // these objects sees the new numbering.
                orderedLayers[i].Order = i;
                ordered.Add(orderedLayers[i]);
            }
            return ordered;
        }
    }
}
