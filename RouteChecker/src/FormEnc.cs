/*
 * Lets the user build a route by double-clicking on the chart, checks that route on a background
 * thread, and draws the parsed result over the chart. Double-clicks append points to
 * m_lastPointsClicked, and ThreadedCheckRoute hands a copy to a CRouteChecker whose CheckRoute and
 * RouteCheckComplete run in turn on one worker thread. RouteCheckComplete marshals the XML back to
 * the UI thread, where ProcessCheckRouteResult turns it into hits, shallow runs and warning
 * segments, keeping only the area types ticked in checkedLBAreas. OnPaintOverlays draws those
 * lists, and the mouse-move handler uses _hits for tooltips and for the highlights the timer
 * cycles through. Only the result of the checker held in m_lastRouteChecker is applied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;


namespace RouteChecker
{
    public partial class FormEnc : Form
    {
        private ENCX.Library m_lib;
        private ENCX.S57Manager m_senc;
        private ENCX.S57Draw m_draw;
        private ENCX.DongleObserver m_dongleNotify;
        private ENCX.S57CatalogueObserver m_catNotify;
        private ENCX.GeoPoint m_geopointLastClicked;
        /// <summary>
        /// Route waypoints in click order; OnPaintOverlays indexes this collection from 1 to Count.
        /// </summary>
        private ENCX.GeoPoints m_lastPointsClicked;
        /// <summary>
        /// Rebuilt by each ProcessCheckRouteResult call, one entry per shown run; MouseMove tests
        /// the cursor against these.
        /// </summary>
        private List<Hit> _hits = new List<Hit>();
        private ToolTip _tt = new ToolTip();
        /// <summary>
        /// Features under the cursor; each timer tick highlights the one at _highlightIndex and
        /// then advances it.
        /// </summary>
        private List<FeatureId> _highlights = new List<FeatureId>();
        private int _highlightIndex = 0;
        /// <summary>
        /// Last XML applied, kept so toggling an area type can re-filter without rerunning the
        /// check; null after Clear.
        /// </summary>
        private String m_xmlRouteCheckResult;
        /// <summary>
        /// Newest checker started; results from any other checker are dropped on arrival.
        /// </summary>
        private CRouteChecker m_lastRouteChecker;
        /// <summary>
        /// Runs inside the safety contour, drawn in red; runs of every other area type go to
        /// _warningSegments and are drawn in yellow.
        /// </summary>
        private List<SShallow> _shallows = new List<SShallow>();
        private List<SSegment> _warningSegments = new List<SSegment>();
        private Pen _wpPen = new Pen(Color.FromArgb(220, Color.Green), 1.8f);
        private Pen _legPen = new Pen(Color.FromArgb(128, Color.DarkGreen), 2);
        private Pen _hitPen = new Pen(Color.FromArgb(160, Color.Red), 1.8f);
        private Pen _hitPen2 = new Pen(Color.FromArgb(200, Color.Red), 3f);
        private Pen _routeToHitPen = new Pen(Color.FromArgb(80, Color.Gray), 16);
        private Pen _shallowPen = new Pen(Color.FromArgb(120, Color.Red), 24);
        private Pen _warningPen = new Pen(Color.FromArgb(70, Color.Yellow), 14);

        /// <summary>
        /// The designer controls must exist first, since InitializeENCXControl initialises
        /// S57Control1 and fills checkedLBAreas.
        /// </summary>
        public FormEnc()
        {
            InitializeComponent();
            InitializeENCXControl();
        }

        /// <summary>
        /// Builds the chart objects in dependency order: the manager opens the SENC and WVS data,
        /// the draw object is bound to that manager, and only then is the draw object given to
        /// S57Control1. The overlay handler is attached to a static event of S57Control.
        /// </summary>
        private void InitializeENCXControl()
        {
            m_lib = new ENCX.LibraryClass();
            m_lib.Construct("", "");
            m_senc = new ENCX.S57ManagerClass();
            m_catNotify = new ENCX.S57CatalogueObserverClass();
            m_catNotify.OnChanged += m_catNotify_OnChanged;
            m_catNotify.Register(m_senc);
            m_senc.OpenSencAndWVS(m_lib, SencPath, WVSFilePath);
            m_draw = new ENCX.S57DrawClass();
            m_draw.SetManager(m_senc);
            m_lastPointsClicked = new ENCX.GeoPointsClass();
            S57Control1.Init(m_draw, m_lib.Dongle);
            EncXControls.S57Control.PaintOverlaysEvent += OnPaintOverlays;
            m_dongleNotify = new ENCX.DongleObserverClass();
            m_dongleNotify.OnDongleChangeEvt += m_dongleNotify_OnDongleChangeEvt;
            m_dongleNotify.Register(m_lib.Dongle);
            UpdateDongleLabel();
            // Every AreaType starts ticked, so all area types are shown at first;
            // ProcessCheckRouteResult finds items by this enum value.
            foreach (AreaType areaType in Enum.GetValues(typeof(AreaType)))
            {
                checkedLBAreas.Items.Add(areaType, true);
            }
            // Adding a checked item raises ItemCheck, whose BeginInvoke needs the window handle that
            // does not exist yet, so the handler is attached once the list is filled.
            checkedLBAreas.ItemCheck += new ItemCheckEventHandler(CheckedLBAreas_ItemCheck);
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormEnc());
        }

        /// <summary>
        /// ItemCheck fires before the item's new state is stored, so reprocessing is posted with
        /// BeginInvoke; run directly, GetItemChecked would still return the old state.
        /// </summary>
        private void CheckedLBAreas_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                ProcessLastCheckRouteResult();
            }));
        }

        /// <summary>
        /// Fixed locations of the SENC folder and WVS file passed to OpenSencAndWVS.
        /// </summary>
        string SencPath => @"C:\Program Files (x86)\ENCX SDK\Senc_Demo";
        string WVSFilePath => @"C:\Program Files (x86)\ENCX SDK\WVS_Demo\wvsdemo.cvcf";

        /// <summary>
        /// Repaints the chart when the catalogue reports a change.
        /// </summary>
        private void m_catNotify_OnChanged()
        {
            S57Control1.Invalidate();
        }

        /// <summary>
        /// Builds the tooltip from the cursor position plus every hit whose projected point lies
        /// less than 5 pixels away. For example, a hit at (100,100) with the cursor at (103,104) is
        /// exactly 5 pixels away and is left out. A hit with features lists one line per feature,
        /// and a hit without features lists only its area type.
        /// </summary>
        private void S57Control1_MouseMove(object sender, MouseEventArgs e)
        {
            string s = "";
            ENCX.PixelPoint pt = new ENCX.PixelPoint();
            pt.X = e.X;
            pt.Y = e.Y;
            ENCX.GeoPoint gpt = m_draw.GeoPix.GeoPointFromPixelPoint(pt);
            s += gpt.FormattedPosition + "\n";

            List<FeatureId> features = new List<FeatureId>();
            foreach ( var h in _hits)
            {
                ENCX.PixelPoint ptHit = m_draw.GeoPix.Point(h.hitPt);
                float delX = e.X - ptHit.X;
                float delY = e.Y - ptHit.Y;
                double dist = Math.Sqrt(delX * delX + delY * delY);
                if (dist < 5)
                {
                    foreach ( var fid in h.features )
                    {
                        s += h.areaType + " : " + ToString(fid) + "\n";
                        features.Add(fid);
                    }
                    if (!h.features.Any())
                    {
                        s += h.areaType + "\n";
                    }
                }
            }

            s = s.TrimEnd('\n');

            // Set differences in both directions, so the cycle restarts only when the feature set
            // actually changes. Leaving every hit empties _highlights, and the next tick then
            // clears the highlight and stops the timer.
            var newFeatures = features.Except(_highlights);
            var oldFeatures = _highlights.Except(features);

            if (newFeatures.Any() || oldFeatures.Any() )
            {
                _highlights = features;
                _highlightIndex = 0;
                // Each tick shows the next feature for one second.
                timerHighlightFeatures.Interval = 1000;
                timerHighlightFeatures.Enabled = true;
            }

            _tt.SetToolTip(S57Control1, s);
        }

        /// <summary>
        /// Formats the identifier, followed by the sounding depth in metres when it has one, e.g.
        /// "&lt;id&gt; 4.2m".
        /// </summary>
        private string ToString(FeatureId fid)
        {
            string s = fid.fid.ToString();
            if ( fid.soundingDepth.HasValue ) 
            {
                s += " " + fid.soundingDepth.Value + "m";
            }
            return s;
        }

        /// <summary>
        /// On an empty list this clears the chart highlight, stops the timer and blanks the form
        /// title. Otherwise it wraps the index, because the list may have been replaced by a
        /// shorter one. Soundings are highlighted by identifier and depth, other features by
        /// identifier alone, and the form title shows the current one.
        /// </summary>
        private void tikDrawHighlights(object sender, EventArgs e)
        {
            if (!_highlights.Any() )
            {
                timerHighlightFeatures.Enabled = false;
                m_draw.HighlightFeature(null, true);
                S57Control1.Invalidate();
                Text = "";
                return;
            }
            if ( _highlightIndex >= _highlights.Count)
            {
                _highlightIndex = 0;
            }
            var hid = _highlights[_highlightIndex];
            if (hid.soundingDepth.HasValue)
            {
                m_draw.HighlightSounding(hid.fid, hid.soundingDepth.Value, true);
            }
            else
            {
                m_draw.HighlightFeature(hid.fid, true);
            }
            Text = ToString(hid);
            S57Control1.Invalidate();
            ++_highlightIndex;
        }

        /// <summary>
        /// Each double-click appends a waypoint and rechecks the whole route.
        /// </summary>
        private void OnControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            ENCX.PixelPoint pt = new ENCX.PixelPoint();
            pt.X = e.X;
            pt.Y = e.Y;
            m_geopointLastClicked = m_draw.GeoPix.GeoPointFromPixelPoint(pt);
            m_lastPointsClicked.Add(m_geopointLastClicked);
            ThreadedCheckRoute();
         }

        /// <summary>
        /// Snapshots the waypoints and the current safety contour into a new checker and marks it
        /// as newest. The combined delegate runs CheckRoute and then RouteCheckComplete, in that
        /// order, on the same thread. The apartment state has to be set before Start.
        /// </summary>
        private void ThreadedCheckRoute()
        {
            lblTimeTaken.Text = "Checking route...";
            CRouteChecker rc = new CRouteChecker(m_lastPointsClicked, m_draw.DisplaySettings.SafetyContourMetres, m_senc);
            m_lastRouteChecker = rc;
            Thread thread1 = new Thread(new ThreadStart(rc.CheckRoute) + new ThreadStart(() =>
            {
                RouteCheckComplete(rc);
            }))
            { Priority = ThreadPriority.Lowest };
            thread1.SetApartmentState(ApartmentState.STA);
            thread1.Start();
        }

        /// <summary>
        /// Runs on the worker thread, so UI work is posted with BeginInvoke, and nothing is posted
        /// once the form is disposed. An empty result, left when CheckRoute had fewer than two
        /// waypoints, only repaints the chart and blanks the timing label.
        /// </summary>
        private void RouteCheckComplete(CRouteChecker routeChecker)
        {
            if (this.IsDisposed)
            {
                return;
            }
            Int64 timeTaken = routeChecker.m_timeTaken;
            String sLast = routeChecker.m_xmlRouteCheckResult;
            if (!String.IsNullOrEmpty(sLast))
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // The result of a check that a newer check or Clear has replaced is dropped.
                    if (routeChecker == m_lastRouteChecker)
                    {
                        ProcessCheckRouteResult(sLast);
                    }
                }));
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lblTimeTaken.Text = timeTaken.ToString() + " ms";
                }));
            }
            else
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    S57Control1.Invalidate();
                }));
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    lblTimeTaken.Text = "";
                }));
            }
        }

        /// <summary>
        /// Member names must match the AreaType text in the XML exactly, because Enum.Parse is
        /// case-sensitive; an unknown name throws.
        /// </summary>
        enum AreaType
        {
            InsideSafetyContour,
            NoData,
            NavigationalHazard,
            TrafficSeparationZone,
            InshoreTrafficZone,
            RestrictedArea,
            CautionArea,
            OffshoreProductionArea,
            AreasToBeAvoided,
            MilitaryPracticeArea,
            SeaPlaneLandingArea,
            SubmarineTransitLane,
            AnchorageArea,
            MarineFarm,
            PSSA
        };

        /// <summary>
        /// Depth is set only when the feature in the XML carries a Depth element, i.e. a sounding.
        /// </summary>
        private struct FeatureId
        {
            public ENCX.S57FeatureIdentifier fid;
            public double? soundingDepth;
        }

        /// <summary>
        /// hitPt is the run's PtFeature when present, otherwise its start; drawCross marks a run
        /// whose Start and End strings are equal.
        /// </summary>
        private struct Hit
        {
            public ENCX.GeoPoint hitPt;
            public AreaType areaType;
            public List<FeatureId> features;
            public int routeLegIndex;
            public bool drawCross;
        }

        private struct SSegment
        {
            public int routeLeg;
            public ENCX.GeoPoint ptStart;
            public ENCX.GeoPoint ptEnd;
            public List<FeatureId> features;
            public AreaType areaType;
        }

        private struct SShallow
        {
            public int routeLeg;
            public ENCX.GeoPoint ptStart;
            public ENCX.GeoPoint ptEnd;
        }

        /// <summary>
        /// Re-applies the ticked area types to the stored result; it does nothing before the first
        /// result arrives or after Clear.
        /// </summary>
        private void ProcessLastCheckRouteResult()
        { 
            if (!String.IsNullOrEmpty(m_xmlRouteCheckResult))
            {
                ProcessCheckRouteResult(m_xmlRouteCheckResult);
            }
        }

        /// <summary>
        /// Expects RouteCheck/RouteLegs/RouteLeg elements, each with an Index and optional Areas;
        /// each Area has an AreaType and Runs/Run with Start, End, optional Features/Feature (ID,
        /// optional Depth) and optional PtFeature. A missing required element throws. The three
        /// lists are cleared first, so each call replaces the previous picture.
        /// </summary>
        private void ProcessCheckRouteResult(String xmlRouteCheckResult)
        {
            _hits.Clear();
            _shallows.Clear();
            _warningSegments.Clear();
            m_xmlRouteCheckResult = xmlRouteCheckResult;
            XDocument xdoc = XDocument.Parse(xmlRouteCheckResult);
            foreach (var routeLeg in xdoc.Element("RouteCheck").Element("RouteLegs").Elements("RouteLeg"))
            {
                int legIndex = int.Parse(routeLeg.Element("Index").Value);
                var areas = routeLeg.Element("Areas");
                if ( areas == null )
                {
                    continue;
                }
                foreach ( var area in areas.Elements("Area") )
                {
                    AreaType areaType = (AreaType)Enum.Parse(typeof(AreaType), area.Element("AreaType").Value);
                    // The list holds every enum value, so IndexOf, which compares by Equals,
                    // always finds the item.
                    int index = checkedLBAreas.Items.IndexOf(areaType);
                    if (!checkedLBAreas.GetItemChecked(index))
                        // areas we don't want to show
                    {
                        continue;
                    }
                    bool bInsideSafetyContour = areaType == AreaType.InsideSafetyContour;
                    var runs = area.Element("Runs");
                    foreach ( var r in runs.Elements("Run") )
                    {
                        List<FeatureId> hitFeatures = new List<FeatureId>();
                        var features = r.Element("Features");
                        if ( features != null )
                        {
                            foreach( var f in features.Elements("Feature") )
                            {
                                string sFidString = f.Element("ID").Value;
                                FeatureId fid = new FeatureId();
                                fid.fid = new ENCX.S57FeatureIdentifier();
                                fid.fid.FromString(sFidString);
                                if (f.Element("Depth") != null)
                                {
                                    // Invariant culture makes "4.2" parse the same under any
                                    // locale.
                                    fid.soundingDepth = double.Parse(f.Element("Depth").Value, System.Globalization.CultureInfo.InvariantCulture);
                                }
                                hitFeatures.Add(fid);
                            }
                        }
                        var wayPointStart = new ENCX.GeoPoint();
                        var wayPointEnd = new ENCX.GeoPoint();
                        var sStart = r.Element("Start").Value;
                        var sEnd = r.Element("End").Value;
                        wayPointStart.ParseLatLon(sStart);
                        wayPointEnd.ParseLatLon(sEnd);
                        ENCX.GeoPoint hitPt = null;
                        if (r.Element("PtFeature") != null)
                        {
                            hitPt = new ENCX.GeoPoint();
                            var sPtFeature = r.Element("PtFeature").Value;
                            hitPt.ParseLatLon(sPtFeature);
                        }
                        // Every run becomes a hit as well as either a shallow or a warning
                        // segment.
                        if (bInsideSafetyContour)
                        {
                            _shallows.Add(new SShallow {
                                routeLeg = legIndex,
                                ptStart = wayPointStart,
                                ptEnd = wayPointEnd
                            });
                        }
                        else
                        { 
                            _warningSegments.Add(new SSegment
                            {
                                routeLeg = legIndex,
                                features = hitFeatures,
                                areaType = areaType,
                                ptStart = wayPointStart,
                                ptEnd = wayPointEnd
                            });
                        }
                        // A zero-length run, where Start equals End, is marked with a cross, and
                        // any other run with a square.
                        _hits.Add(new Hit { 
                            hitPt = hitPt != null? hitPt: wayPointStart, 
                            areaType = areaType, 
                            features = hitFeatures,
                            routeLegIndex = legIndex,
                            drawCross = sStart == sEnd
                        });
                    }
                }
            }
            S57Control1.Invalidate();
        }

        /// <summary>
        /// Layers are drawn in order, so later ones sit on top: legs and waypoints, hits at 1.5
        /// times the waypoint size, then shallow and warning runs. With three points, i=1 draws leg
        /// 1-2, i=2 draws leg 2-3 and i=3 draws no leg.
        /// </summary>
        void OnPaintOverlays(object obj, Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float waypointSize = WayPointSizeFromScale(m_draw.DisplayScale);

            for (int i = 1; i <= m_lastPointsClicked.Count; ++i )
            {
                if (i != m_lastPointsClicked.Count)
                {
                    PaintLeg(g, _legPen, m_lastPointsClicked[i], m_lastPointsClicked[i + 1]);
                }
                if (waypointSize > 0)
                {
                    PaintWayPoint(g, m_lastPointsClicked[i], waypointSize);
                }
            }

            foreach ( var hit in _hits )
            {
                PaintHit(g, hit.hitPt, waypointSize * 1.5f, hit.drawCross);
            }

            foreach ( var shallow in _shallows )
            {
                PaintLeg(g, _shallowPen, shallow.ptStart, shallow.ptEnd);
            }

            foreach( var segment in _warningSegments )
            {
                PaintLeg(g, _warningPen, segment.ptStart, segment.ptEnd);
            }
        }

        /// <summary>
        /// Zoomed out past 1:200000 waypoint circles are hidden (size 0); above 1:40000 and up to
        /// 1:200000 they are 6 pixels, otherwise 12. For example, 1:50000 gives 6 and exactly
        /// 1:200000 still gives 6.
        /// </summary>
        float WayPointSizeFromScale(int displayScale)
        {
            if (displayScale > 200000)
            {
                return 0;
            }
            if ( displayScale > 40000)
            {
                return 6;
            }
            return 12;
        }

        /// <summary>
        /// Refreshes the dongle text and repaints when the dongle changes.
        /// </summary>
        private void m_dongleNotify_OnDongleChangeEvt()
        {
            UpdateDongleLabel();
            S57Control1.Invalidate();
        }

        /// <summary>
        /// Shows the dongle's device name and its state on two lines.
        /// </summary>
        private void UpdateDongleLabel()
        {
            Label2.Text = "Dongle " + m_lib.Dongle.DeviceName + "\r\n";
            Label2.Text += "State " + m_lib.Dongle.State;
        }

        /// <summary>
        /// Clearing m_lastRouteChecker makes a check still running drop its result when it
        /// finishes. Clearing m_xmlRouteCheckResult makes later area toggles do nothing.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            m_lastPointsClicked.Clear();
            m_xmlRouteCheckResult = null;
            m_lastRouteChecker = null;
            _hits.Clear();
            _shallows.Clear();
            _warningSegments.Clear();
            S57Control1.Invalidate();
        }

        /// <summary>
        /// Draws a circle centred on the waypoint's projected pixel position, with waypointSize as
        /// its diameter.
        /// </summary>
        void PaintWayPoint(Graphics graphics, ENCX.GeoPoint wp, float waypointSize)
        {
            var ptInScreen = m_draw.GeoPix.Point(wp);
            graphics.DrawEllipse(_wpPen, ptInScreen.X - waypointSize / 2, ptInScreen.Y - waypointSize / 2, waypointSize, waypointSize);
        }

        /// <summary>
        /// The same square around the projected point is outlined, or crossed corner to corner with
        /// the heavier pen.
        /// </summary>
        void PaintHit(Graphics graphics, ENCX.GeoPoint wp, float waypointSize, bool bDrawCross)
        {
            var ptInScreen = m_draw.GeoPix.Point(wp);
            var rect = new RectangleF(ptInScreen.X - waypointSize / 2, ptInScreen.Y - waypointSize / 2, waypointSize, waypointSize);
            if ( bDrawCross)
            { 
                graphics.DrawLine(_hitPen2, rect.Left, rect.Top, rect.Right, rect.Bottom);
                graphics.DrawLine(_hitPen2, rect.Left, rect.Bottom, rect.Right, rect.Top);
                return;
            }
            graphics.DrawRectangle(_hitPen, rect.Left, rect.Top, rect.Width, rect.Height);
        }

        /// <summary>
        /// GeoPix.Line projects the great-circle leg into a collection of pixel polylines, and each
        /// is drawn on its own. Any polyline with fewer than two points is skipped, because
        /// DrawLines needs at least two.
        /// </summary>
        void PaintLeg(Graphics graphics, Pen pen, ENCX.GeoPoint start, ENCX.GeoPoint end)
        {
            ENCX.GeoLine gl = new ENCX.GeoLine();
            gl.LineType = ENCX.GeoLineType.GL_GreatCircle;
            gl.Point1 = start;
            gl.Point2 = end;
            var gl2 = m_draw.GeoPix.Line(gl);
            foreach ( ENCX.PixelPoints line in gl2 )
            {
                if ( line.Count >= 2 )
                {
                    var points = new PointF[line.Count];
                    int i = 0;
                    foreach(ENCX.PixelPoint pt in line)
                    {
                        points[i++] = new PointF(pt.X, pt.Y);
                    }
                    graphics.DrawLines(pen, points);
                }
            }
        }

        /// <summary>
        /// Reruns the check on the current waypoints and the current safety contour.
        /// </summary>
        private void btnRecalc_Click(object sender, EventArgs e)
        {
            ThreadedCheckRoute();
        }

        /// <summary>
        /// Changes the chart's safety contour and rechecks, because ThreadedCheckRoute reads the
        /// value from DisplaySettings.
        /// </summary>
        private void OnSafetyContourChanged(object sender, EventArgs e)
        {
            m_draw.DisplaySettings.SafetyContourMetres = (double)safetyContourCtrl.Value;
            ThreadedCheckRoute();
        }

        /// <summary>
        /// Owns its own copy of the inputs; its public result fields are read by RouteCheckComplete
        /// on the same thread once CheckRoute has returned.
        /// </summary>
        private class CRouteChecker
        {
            private ENCX.GeoPoints m_wayPoints;
            private ENCX.S57Manager m_senc;
            private double m_safetyContourMetres;
            public Int64 m_timeTaken;
            public String m_xmlRouteCheckResult = "";

            public CRouteChecker(ENCX.GeoPoints wayPoints, double safetyContourMetres, ENCX.S57Manager senc)
            {
                // Copied so double-clicks made during a check do not change the points being
                // checked.
                m_wayPoints = wayPoints.Copy();
                m_safetyContourMetres = safetyContourMetres;
                m_senc = senc;
            }

            /// <summary>
            /// With fewer than two waypoints nothing runs: the result stays empty and the time
            /// stays 0. The stopwatch times only the Check call.
            /// </summary>
            public void CheckRoute()
            {
                if (m_wayPoints.Count > 1)
                {
                    var stopWatch = System.Diagnostics.Stopwatch.StartNew();
                    var routeCheck = new ENCX.RouteCheck();
                    m_xmlRouteCheckResult = routeCheck.Check(
                        m_wayPoints,
                        ENCX.GeoLineType.GL_GreatCircle,
                        m_safetyContourMetres,              // safety contour in metres
                        10,
                        m_senc
                    );
                    stopWatch.Stop();
                    m_timeTaken = stopWatch.ElapsedMilliseconds;
                }
            }
        }
    }
}
