/*
 * Stores one triangle of a named layer surface and evaluates the plane through it.
 */
using Triangulator.Geometry;

namespace SoilProfiler
{
    public class LayerTriangle3D
    {
        public Point3D[] vertex;

        private string hguname; 
        public string Hguname { 
            get { return hguname; } 
            set { hguname = value; } 
        }

        public LayerTriangle3D(Point3D[] vertex, string hname)
        {
            this.vertex = vertex;
            this.Hguname = hname;
        }

        /// <summary>
        /// Takes the normal (A,B,C) as the cross product of p2-p1 and p3-p1, then solves
        /// Ax+By+Cz+D=0 for z. For example, (0,0,0), (1,0,0), (0,1,1) give A=0, B=-1, C=1, so
        /// z(0,2)=2. C is zero when the vertices are collinear in XY, and z then comes out infinite
        /// or NaN.
        /// </summary>
        public double GetValue(double x, double y)
        { 
           Point3D p1 = vertex[0];
           Point3D p2 = vertex[1];
           Point3D p3 = vertex[2];
           double A = (p2.Y - p1.Y) * (p3.Z - p1.Z) - (p3.Y - p1.Y) * (p2.Z - p1.Z);
           double B = (p2.Z - p1.Z) * (p3.X - p1.X) - (p3.Z - p1.Z) * (p2.X - p1.X);
           double C = (p2.X - p1.X) * (p3.Y - p1.Y) - (p3.X - p1.X) * (p2.Y - p1.Y);
           double D = (-1.0) * (A * p1.X + B * p1.Y + C * p1.Z);
           double z = (A * x + B * y + D) / (-1.0 * C);
            return z;
        }
    }
}
