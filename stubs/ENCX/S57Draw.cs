// Stand-in for the chart engine's S57Draw, its S57DisplaySettings and S57FeatureIdentifier. The
// draw object renders nothing: it keeps the view (which opens on the extent of its manager's
// store, fitted to the pixel size the chart control gives it), the display settings and the
// highlighted feature.
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using ComHost;

namespace ENCX.StandIn
{
    [Guid("CB25F608-7CB6-11E1-8889-0024E84637BE")]
    public class S57Draw
    {
        /// <summary>The size of a screen pixel that display scales are given for, in metres.</summary>
        private const double PixelPitchMetres = 0.00028;

        private readonly S57DisplaySettings m_settings = new S57DisplaySettings();
        private double m_west = -180, m_south = -80, m_east = 180, m_north = 80;
        private int m_width = 600, m_height = 600;

        /// <summary>The highlighted feature's id, with " depth" for a sounding; null for none.</summary>
        public string Highlighted { get; private set; }

        public void SetManager(S57Manager pMgr)
        {
            var positions = pMgr.Features.SelectMany(f => f.Positions).ToList();
            if (positions.Count > 0)
            {
                m_south = positions.Min(p => p[0]);
                m_north = positions.Max(p => p[0]);
                m_west = positions.Min(p => p[1]);
                m_east = positions.Max(p => p[1]);
            }
        }

        public void SetSize(ENCX.PixelSize sz)
        {
            PixelSize size = (PixelSize)ComRuntime.Unwrap(sz);
            m_width = Math.Max(1, size.Width);
            m_height = Math.Max(1, size.Height);
        }

        public ENCX.GeoPix GeoPix
        {
            get
            {
                double left = Earth.X(m_west), right = Earth.X(m_east), top = Earth.Y(m_north), bottom = Earth.Y(m_south);
                double metresPerPixel = Math.Max(Math.Max((right - left) / m_width, (top - bottom) / m_height) * 1.1, 1e-3);
                return new GeoPix((left + right - metresPerPixel * m_width) / 2, (top + bottom + metresPerPixel * m_height) / 2, metresPerPixel);
            }
        }

        public int DisplayScale
        {
            get
            {
                GeoPix pix = (GeoPix)GeoPix;
                PixelPoint centre = new PixelPoint { X = m_width / 2f, Y = m_height / 2f };
                GeoPoint a = (GeoPoint)pix.GeoPointFromPixelPoint(centre);
                centre.X += 1;
                GeoPoint b = (GeoPoint)pix.GeoPointFromPixelPoint(centre);
                return (int)Math.Round(Earth.Distance(a, b) / PixelPitchMetres);
            }
        }

        public ENCX.S57DisplaySettings DisplaySettings
        {
            get { return m_settings; }
        }

        public void HighlightFeature(S57FeatureIdentifier FeatureID, bool bClear)
        {
            Highlighted = FeatureID == null ? null : FeatureID.ToString();
        }

        public void HighlightSounding(S57FeatureIdentifier FeatureID, double depthMetres, bool bClear)
        {
            Highlighted = FeatureID == null ? null : FeatureID + " " + depthMetres.ToString(CultureInfo.InvariantCulture);
        }
    }

    [Guid("CB25F609-7CB6-11E1-8889-0024E84637BE")]
    public class S57DisplaySettings : ENCX.S57DisplaySettings
    {
        /// <summary>The safety contour starts at the usual default of 30 metres.</summary>
        public double SafetyContourMetres { get; set; } = 30;

        public ENCX.S57DisplaySettings Copy()
        {
            return new S57DisplaySettings { SafetyContourMetres = SafetyContourMetres };
        }

        /// <summary>
        /// The text-group, viewing-group, SCAMIN and MergeXML members throw NotImplementedException
        /// in this stub, while the engine's display settings carry them out; here only the safety
        /// contour can be read, set and copied.
        /// </summary>
        public bool get_TextGroup(int ID) { throw new NotImplementedException(); }

        public void set_TextGroup(int ID, bool pVal) { throw new NotImplementedException(); }

        public void SetViewingGroupRange(int start, int End, bool bShow) { throw new NotImplementedException(); }

        public void SetScaminForObjectClass(S57ObjectClass cr, int scamin) { throw new NotImplementedException(); }

        public int ScaminForObjectClass(S57ObjectClass cr) { throw new NotImplementedException(); }

        public void MergeXML(string XML) { throw new NotImplementedException(); }

        public uint Address() { throw new NotImplementedException(); }
    }

    /// <summary>A feature's id as text: cell name, agency, FIDN and FIDS, colon-separated.</summary>
    [Guid("CB25F604-7CB6-11E1-8889-0024E84637BE")]
    public class S57FeatureIdentifier
    {
        private string m_cell;
        private int m_agency, m_fidn, m_fids;

        public void FromString(string val)
        {
            string[] parts = (val ?? "").Split(':');
            if (parts.Length != 4 || parts[0].Length == 0
                || !Int32.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out m_agency)
                || !Int32.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out m_fidn)
                || !Int32.TryParse(parts[3], NumberStyles.None, CultureInfo.InvariantCulture, out m_fids))
            {
                throw new COMException("Not a feature identifier: " + val, unchecked((int)0x80070057));
            }
            m_cell = parts[0];
        }

        public override string ToString()
        {
            return m_cell + ":" + m_agency + ":" + m_fidn + ":" + m_fids;
        }
    }
}
