// Stand-in for the chart engine's geometry objects: GeoPoint, GeoPoints (1-based), GeoLine,
// PixelPoint(s), PolyLines, PixelSize, and GeoPix, the Mercator mapping between a view's pixels and
// positions. Computed on a sphere of the WGS84 equatorial radius.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using ComHost;

namespace ENCX.StandIn
{
    [Guid("CB25F5F7-7CB6-11E1-8889-0024E84637BE")]
    public class GeoPoint : ENCX.GeoPoint
    {
        private static readonly Regex LatLon = new Regex(@"^\s*(\d+)°(\d+(?:\.\d+)?)'([NS])\s+(\d+)°(\d+(?:\.\d+)?)'([EW])\s*$");

        public double Lat;
        public double Lon;

        public GeoPoint()
        {
        }

        public GeoPoint(double lat, double lon)
        {
            Lat = lat;
            Lon = lon;
        }

        /// <summary>Degrees and decimal minutes, e.g. 50°01.2345'N 001°02.5000'W.</summary>
        public string FormattedPosition
        {
            get { return Format(Lat, 2, "NS") + " " + Format(Lon, 3, "EW"); }
        }

        public void ParseLatLon(string newVal)
        {
            Match m = LatLon.Match(newVal);
            if (!m.Success)
            {
                throw new COMException("Not a position: " + newVal, unchecked((int)0x80070057));
            }
            Lat = Degrees(m.Groups[1].Value, m.Groups[2].Value) * (m.Groups[3].Value == "S" ? -1 : 1);
            Lon = Degrees(m.Groups[4].Value, m.Groups[5].Value) * (m.Groups[6].Value == "W" ? -1 : 1);
        }

        public ENCX.GeoPoint Copy()
        {
            return new GeoPoint(Lat, Lon);
        }

        public uint Address() { throw new NotImplementedException(); }

        /// <summary>
        /// ParseUTM and ParseMGRS throw NotImplementedException in this stub, where the engine's
        /// GeoPoint reads a position from UTM or MGRS text; here only ParseLatLon sets a position
        /// from text.
        /// </summary>
        public void ParseUTM(string newVal) { throw new NotImplementedException(); }

        public void ParseMGRS(string newVal) { throw new NotImplementedException(); }

        private static string Format(double value, int degreeDigits, string hemispheres)
        {
            long tenThousandthsOfMinutes = (long)Math.Round(Math.Abs(value) * 600000);
            return (tenThousandthsOfMinutes / 600000).ToString(new string('0', degreeDigits)) + "°"
                + (tenThousandthsOfMinutes % 600000 / 10000.0).ToString("00.0000", CultureInfo.InvariantCulture) + "'"
                + hemispheres[value < 0 ? 1 : 0];
        }

        private static double Degrees(string degrees, string minutes)
        {
            return Int32.Parse(degrees, CultureInfo.InvariantCulture) + Double.Parse(minutes, CultureInfo.InvariantCulture) / 60;
        }
    }

    [Guid("CB25F5F8-7CB6-11E1-8889-0024E84637BE")]
    public class GeoPoints : ENCX.GeoPoints
    {
        public readonly List<GeoPoint> Points = new List<GeoPoint>();

        public ENCX.GeoPoint this[int nIndex]
        {
            get { return Points[nIndex - 1]; }
        }

        public int Count
        {
            get { return Points.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return Points.GetEnumerator();
        }

        public void Add(ENCX.GeoPoint GeoPoint)
        {
            Points.Add((GeoPoint)ComRuntime.Unwrap(GeoPoint));
        }

        public void Remove(int nIndex)
        {
            Points.RemoveAt(nIndex - 1);
        }

        public void Clear()
        {
            Points.Clear();
        }

        public void AddLatLon(double Lat, double Lon)
        {
            Points.Add(new GeoPoint(Lat, Lon));
        }

        public ENCX.GeoPoints Copy()
        {
            GeoPoints copy = new GeoPoints();
            copy.Points.AddRange(Points.Select(p => new GeoPoint(p.Lat, p.Lon)));
            return copy;
        }

        public uint Address() { throw new NotImplementedException(); }
    }

    [Guid("CB25F5FB-7CB6-11E1-8889-0024E84637BE")]
    public class GeoLine
    {
        public GeoLineType LineType { get; set; }

        public ENCX.GeoPoint Point1 { get; set; }

        public ENCX.GeoPoint Point2 { get; set; }
    }

    [Guid("CB25F60A-7CB6-11E1-8889-0024E84637BE")]
    public class PixelPoint : ENCX.PixelPoint
    {
        public float X { get; set; }

        public float Y { get; set; }

        public uint Address() { throw new NotImplementedException(); }
    }

    public class PixelPoints : List<ENCX.PixelPoint>, ENCX.PixelPoints
    {
        IEnumerator IPixelPoints.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class PolyLines : List<ENCX.PixelPoints>, ENCX.PolyLines
    {
        IEnumerator IPolyLines.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class PixelSize : ENCX.PixelSize
    {
        public readonly int Width;
        public readonly int Height;

        public PixelSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public uint Address() { throw new NotImplementedException(); }
    }

    /// <summary>
    /// Mercator mapping of a view: the projected metres of its top-left pixel and per pixel.
    /// </summary>
    public class GeoPix : ENCX.GeoPix
    {
        private readonly double m_left;
        private readonly double m_top;
        private readonly double m_metresPerPixel;

        public GeoPix(double left, double top, double metresPerPixel)
        {
            m_left = left;
            m_top = top;
            m_metresPerPixel = metresPerPixel;
        }

        public ENCX.GeoPoint GeoPointFromPixelPoint(ENCX.PixelPoint pixelPt)
        {
            return new GeoPoint(Earth.LatOfY(m_top - pixelPt.Y * m_metresPerPixel), Earth.LonOfX(m_left + pixelPt.X * m_metresPerPixel));
        }

        public ENCX.PixelPoint Point(ENCX.GeoPoint geoPt)
        {
            GeoPoint p = (GeoPoint)ComRuntime.Unwrap(geoPt);
            return new PixelPoint
            {
                X = (float)((Earth.X(p.Lon) - m_left) / m_metresPerPixel),
                Y = (float)((m_top - Earth.Y(p.Lat)) / m_metresPerPixel)
            };
        }

        /// <summary>
        /// The line as pixel polylines, a new one wherever it crosses 180 degrees of longitude.
        /// </summary>
        public ENCX.PolyLines Line(ENCX.GeoLine GeoLine)
        {
            GeoPoint start = (GeoPoint)ComRuntime.Unwrap(GeoLine.Point1);
            GeoPoint end = (GeoPoint)ComRuntime.Unwrap(GeoLine.Point2);
            PolyLines lines = new PolyLines();
            PixelPoints line = null;
            GeoPoint previous = null;
            foreach (GeoPoint p in Earth.Along(start, end, GeoLine.LineType, 64))
            {
                if (line == null || Math.Abs(p.Lon - previous.Lon) > 180)
                {
                    line = new PixelPoints();
                    lines.Add(line);
                }
                line.Add(Point(p));
                previous = p;
            }
            return lines;
        }

        /// <summary>
        /// ExtentFromRect, PointEx, Area and both clip-region methods throw NotImplementedException
        /// in this stub, while the engine's GeoPix carries them out; of the mapping only
        /// GeoPointFromPixelPoint, Point and Line work here.
        /// </summary>
        public ENCX.GeoRect ExtentFromRect(ENCX.PixelRect rect) { throw new NotImplementedException(); }

        public ENCX.PixelPoint PointEx(ENCX.GeoPoint geoPt, double brgGeo, out double brgPixel, out double distOnePixel) { throw new NotImplementedException(); }

        public ENCX.PolyAreas Area(ENCX.GeoArea GeoArea) { throw new NotImplementedException(); }

        public int ClipRegionDevicePoints(ENCX.PixelRect rect, int lHDC) { throw new NotImplementedException(); }

        public int ClipRegionLogicalPoints(ENCX.PixelRect rect) { throw new NotImplementedException(); }

        public uint Address() { throw new NotImplementedException(); }
    }

    public static class Earth
    {
        public const double Radius = 6378137;

        public static double X(double lon) { return Radius * lon * Math.PI / 180; }

        public static double Y(double lat) { return Radius * Math.Log(Math.Tan(Math.PI / 4 + lat * Math.PI / 360)); }

        public static double LonOfX(double x) { return x / Radius * 180 / Math.PI; }

        public static double LatOfY(double y) { return (2 * Math.Atan(Math.Exp(y / Radius)) - Math.PI / 2) * 180 / Math.PI; }

        public static double Distance(GeoPoint a, GeoPoint b)
        {
            double dLat = (b.Lat - a.Lat) * Math.PI / 180, dLon = (b.Lon - a.Lon) * Math.PI / 180;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(a.Lat * Math.PI / 180) * Math.Cos(b.Lat * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * Radius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>
        /// segments + 1 points from a to b: on the great circle, or on the rhumb line, a straight
        /// line in Mercator that goes the shorter way round.
        /// </summary>
        public static IEnumerable<GeoPoint> Along(GeoPoint a, GeoPoint b, GeoLineType lineType, int segments)
        {
            double[] u = Vector(a), v = Vector(b);
            double angle = Math.Acos(Math.Max(-1, Math.Min(1, u[0] * v[0] + u[1] * v[1] + u[2] * v[2])));
            double dLon = b.Lon - a.Lon;
            dLon -= 360 * Math.Round(dLon / 360);
            for (int i = 0; i <= segments; i++)
            {
                double f = (double)i / segments;
                if (lineType == GeoLineType.GL_Rhumb || angle < 1e-12)
                {
                    double lon = a.Lon + dLon * f;
                    yield return new GeoPoint(LatOfY(Y(a.Lat) + (Y(b.Lat) - Y(a.Lat)) * f), lon - 360 * Math.Round(lon / 360));
                    continue;
                }
                double s = Math.Sin((1 - f) * angle) / Math.Sin(angle), t = Math.Sin(f * angle) / Math.Sin(angle);
                double x = s * u[0] + t * v[0], y = s * u[1] + t * v[1], z = s * u[2] + t * v[2];
                yield return new GeoPoint(Math.Atan2(z, Math.Sqrt(x * x + y * y)) * 180 / Math.PI, Math.Atan2(y, x) * 180 / Math.PI);
            }
        }

        private static double[] Vector(GeoPoint p)
        {
            double lat = p.Lat * Math.PI / 180, lon = p.Lon * Math.PI / 180;
            return new[] { Math.Cos(lat) * Math.Cos(lon), Math.Cos(lat) * Math.Sin(lon), Math.Sin(lat) };
        }
    }
}
