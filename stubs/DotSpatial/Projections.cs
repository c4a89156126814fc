// Stand-in for DotSpatial (not served by any registry here): only the members Soil Profile calls.
// The projection work is handed on to ProjNET.
using System;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace DotSpatial.Projections
{
    public class ProjectionInfo
    {
        private ProjectionInfo(CoordinateSystem coordinateSystem)
        {
            CoordinateSystem = coordinateSystem;
        }

        internal CoordinateSystem CoordinateSystem { get; private set; }

        /// <summary>
        /// Reads "+proj=utm +zone=N [+south] ..." as WGS84 UTM and "+proj=longlat ..." as WGS84
        /// geographic; a string without +proj names no projection.
        /// </summary>
        public static ProjectionInfo FromProj4String(string proj4)
        {
            string proj = null;
            int zone = 0;
            bool north = true;
            foreach (string token in proj4.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = token.TrimStart('+').Split(new[] { '=' }, 2);
                string key = parts[0].ToLowerInvariant();
                string value = parts.Length > 1 ? parts[1] : null;
                if (key == "proj") proj = value.ToLowerInvariant();
                else if (key == "zone") zone = int.Parse(value);
                else if (key == "south") north = false;
            }
            if (proj == "longlat" || proj == "latlong")
                return new ProjectionInfo(GeographicCoordinateSystem.WGS84);
            if (proj == "utm")
                return new ProjectionInfo(ProjectedCoordinateSystem.WGS84_UTM(zone, north));
            throw new NotSupportedException("Unsupported proj4 projection: " + proj);
        }

        /// <summary>Reads an ESRI .prj WKT string.</summary>
        public static ProjectionInfo FromEsriString(string wkt)
        {
            return new ProjectionInfo((CoordinateSystem)new CoordinateSystemFactory().CreateFromWkt(wkt));
        }

        internal static ProjectionInfo WebMercator()
        {
            return new ProjectionInfo(ProjectedCoordinateSystem.WebMercator);
        }
    }

    public static class KnownCoordinateSystems
    {
        public static readonly ProjectedSystems Projected = new ProjectedSystems();
    }

    public class ProjectedSystems
    {
        public readonly WorldSystems World = new WorldSystems();
    }

    public class WorldSystems
    {
        public readonly ProjectionInfo WebMercator = ProjectionInfo.WebMercator();
    }

    public static class Reproject
    {
        /// <summary>Transforms the interleaved x, y pairs of xy in place; z is ignored.</summary>
        public static void ReprojectPoints(double[] xy, double[] z, ProjectionInfo source, ProjectionInfo dest, int startIndex, int numPoints)
        {
            MathTransform transform = new CoordinateTransformationFactory()
                .CreateFromCoordinateSystems(source.CoordinateSystem, dest.CoordinateSystem).MathTransform;
            for (int i = startIndex; i < startIndex + numPoints; i++)
            {
                double[] p = transform.Transform(new[] { xy[2 * i], xy[2 * i + 1] });
                xy[2 * i] = p[0];
                xy[2 * i + 1] = p[1];
            }
        }
    }
}
