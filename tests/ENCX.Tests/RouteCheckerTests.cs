/*
 * Drives the route-checking form FormEnc through its private fields, handlers and controls.
 * Waypoints are double-clicked at chart pixels that the draw object's GeoPix mapping computes from
 * latitude and longitude. The tests then wait on the UI thread until the time label ends in " ms"
 * and the route-check result object has been replaced. Each test shows a new form in the
 * constructor and closes it in Dispose, so no route or overlay carries over. The positions are
 * chosen against the demo store's depth bands and caution area given in the class summary.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComHost;
using RouteChecker;
using Xunit;

namespace ENCX.Tests
{
    /// <summary>
    /// FormEnc on the demo store: depth bands run west to east, 30-50 m west of 1°01.8'W, 10-30 m
    /// to 1°01.2'W; a caution area lies at 50°00.6'N to 50°00.96'N, 1°02.7'W to 1°02.28'W.
    /// </summary>
    public class RouteCheckerTests : IDisposable
    {
        private readonly FormEnc m_form;

        public RouteCheckerTests()
        {
            Harness.Start();
            m_form = Harness.OnUi(() => { FormEnc f = new FormEnc(); f.Show(); return f; });
        }

        public void Dispose()
        {
            Harness.OnUi(() => m_form.Close());
        }

        private object Field(string name)
        {
            return Harness.Get(m_form, name);
        }

        private int Count(string list)
        {
            // The count is read on the UI thread, where the form changes these lists.
            return Harness.OnUi(() => ((ICollection)Field(list)).Count);
        }

        private Control Chart
        {
            get { return (Control)Field("S57Control1"); }
        }

        private string TimeTaken
        {
            get { return Harness.OnUi(() => ((Label)Field("lblTimeTaken")).Text); }
        }

        private Point Pixel(GeoPoint position)
        {
            PixelPoint p = ((S57Draw)Field("m_draw")).GeoPix.Point(position);
            // GeoPix gives fractional pixels; rounding gives the nearest whole pixel for mouse
            // events and GetPixel.
            return new Point((int)Math.Round(p.X), (int)Math.Round(p.Y));
        }

        private void DoubleClick(double lat, double lon)
        {
            Point p = Pixel(new StandIn.GeoPoint(lat, lon));
            // OnMouseDoubleClick is protected, so it is called by reflection with a left-button,
            // two-click event at that pixel.
            Harness.OnUi(() => Harness.Call(Chart, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)));
        }

        /// <summary>Double-clicks each waypoint, then waits for the check of the whole route.</summary>
        private void Route(params double[] latLons)
        {
            // Captured before the clicks, so that the wait can tell a new check from the one
            // before.
            object before = Harness.OnUi(() => Field("m_xmlRouteCheckResult"));
            for (int i = 0; i < latLons.Length; i += 2)
            {
                // The arguments are lat, lon pairs: Route(50.019, -1.045, 50.019, -1.025) clicks
                // two waypoints along 50.019°N.
                DoubleClick(latLons[i], latLons[i + 1]);
            }
            WaitForCheck(before);
        }

        private void WaitForCheck(object resultBefore)
        {
            // Both conditions are needed: the time label alone may still show the previous check's
            // time, so the result object must also differ by reference.
            Harness.WaitUntil(() => TimeTaken.EndsWith(" ms") && !ReferenceEquals(Field("m_xmlRouteCheckResult"), resultBefore));
        }

        private Color Painted(Bitmap chart, double lat, double lon, int dy)
        {
            Point p = Pixel(new StandIn.GeoPoint(lat, lon));
            // dy moves the sample up (negative) or down from the position's pixel, so a test can
            // look beside the route line as well as on it.
            return chart.GetPixel(p.X, p.Y + dy);
        }

        [Fact]
        public void OpensTheStoreAndFollowsTheDongleAndTheCatalogue()
        {
            Label dongle = (Label)Field("Label2");
            Assert.Equal("Dongle \r\nState DS_NotFound", Harness.OnUi(() => dongle.Text));
            StandIn.Dongle.SimulateInsert(0x00000000FF);
            Assert.Equal("Dongle USB dongle 00000000FF\r\nState DS_Exists", Harness.OnUi(() => dongle.Text));
            StandIn.Dongle.SimulateRemove();

            bool redrawn = false;
            // Writing a cell into the open store's folder makes its file watcher reload the store
            // and raise the catalogue change. The test passes once that change reaches the chart
            // as an invalidation.
            Harness.OnUi(() => Chart.Invalidated += (sender, e) => redrawn = true);
            string cell = Path.Combine(Environment.GetEnvironmentVariable("ENCX_SDK"), "Senc_Demo", "AB5TEST.000");
            File.WriteAllText(cell, "AGENCY 550\nCTNARE 1 1 : 50.028 -1.004, 50.029 -1.004, 50.029 -1.002\n");
            try
            {
                Harness.WaitUntil(() => redrawn);
            }
            finally
            {
                // Deleting the cell returns the store to its shipped cells; the delete itself
                // makes the store reload again.
                File.Delete(cell);
            }
        }

        [Fact]
        public void TwoWaypointsAcrossAShallowBandAreCheckedAndDrawn()
        {
            // The route runs along 50.019°N from 1°02.7'W to 1°01.5'W, north of the caution area's
            // 50°00.96'N limit, so no warning segment is expected. East of 1°01.8'W (-1.03) it
            // enters the 10-30 m band, which gives the one shallow stretch.
            Route(50.019, -1.045, 50.019, -1.025);

            Assert.Equal(1, Count("_shallows"));
            Assert.Equal(0, Count("_warningSegments"));
            Assert.Equal("InsideSafetyContour", Harness.OnUi(() => Harness.Get(((IList)Field("_hits"))[0], "areaType").ToString()));
            Bitmap chart = Harness.OnUi(() =>
            {
                Bitmap b = new Bitmap(Chart.Width, Chart.Height);
                using (Graphics g = Graphics.FromImage(b))
                {
                    // The overlays are painted directly into a bitmap of the chart's size, so only
                    // the program's overlays are drawn and untouched pixels keep alpha 0.
                    Harness.Call(m_form, "OnPaintOverlays", Chart, g);
                }
                return b;
            });
            // -1.0275 lies in the shallow stretch east of -1.03, and -1.040 lies in the deeper
            // band. Eight pixels above the line, only the shallow stretch is painted, in red; on
            // the line itself the route is painted at -1.040 as well.
            Color shallow = Painted(chart, 50.019, -1.0275, -8);
            Assert.True(shallow.A > 0 && shallow.R > 200 && shallow.G < 50, shallow.ToString());
            Assert.Equal(0, Painted(chart, 50.019, -1.040, -8).A);
            Assert.True(Painted(chart, 50.019, -1.040, 0).A > 0);
        }

        [Fact]
        public void OneWaypointIsNotCheckedAndTheTimeLabelClears()
        {
            DoubleClick(50.019, -1.045);
            // With a single waypoint there is no leg to check, so the form is expected to clear
            // the time label and find no hits.
            Harness.WaitUntil(() => TimeTaken == "");
            Assert.Equal(0, Count("_hits"));
            Assert.Equal(1, Harness.OnUi(() => ((GeoPoints)Field("m_lastPointsClicked")).Count));
        }

        [Fact]
        public void ASoundingsDepthIsReadAlikeWhereTheDecimalSeparatorIsAComma()
        {
            // A culture with a comma as its decimal separator, made the default for threads that
            // do not set their own culture, so a check run on another thread reads numbers under
            // it too.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                // A short leg near 50°00.5'N, 1°01.5'W, expected to pass a sounding that the check
                // reports as a navigational hazard.
                Route(50.0085, -1.0255, 50.0075, -1.0245);
            }
            finally
            {
                // Reset to null so later tests run without the comma-separator default.
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
            object hazard = Harness.OnUi(() => ((IList)Field("_hits")).Cast<object>().Single(h => Harness.Get(h, "areaType").ToString() == "NavigationalHazard"));
            object sounding = ((IList)Harness.Get(hazard, "features"))[0];
            // The expected 12.4 is what an invariant-culture reading gives, even with the
            // comma-separator culture set above.
            Assert.Equal(12.4, (double?)Harness.Get(sounding, "soundingDepth"));
        }

        [Fact]
        public void MouseOnAHitShowsItAndHighlightsItsFeatureUntilItMovesAway()
        {
            Route(50.019, -1.045, 50.019, -1.025);
            // The mouse goes 2 pixels right and 2 below the hit point, close enough to count as
            // over that hit.
            Point hit = Pixel((GeoPoint)Harness.OnUi(() => Harness.Get(((IList)Field("_hits"))[0], "hitPt")));
            Harness.OnUi(() => Harness.Call(Chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, hit.X + 2, hit.Y + 2, 0)));

            string tip = Harness.OnUi(() => ((ToolTip)Field("_tt")).GetToolTip(Chart));
            // The tip holds the position in degrees and decimal minutes, a newline, then the area
            // type and the feature id in the form cell:agency:FIDN:FIDS.
            Assert.Matches(@"^50°01\.\d{4}'N 001°01\.\d{4}'W\nInsideSafetyContour : GB5DEMO1:550:102:1$", tip);
            Harness.WaitUntil(() => m_form.Text == "GB5DEMO1:550:102:1");
            // Unwrap gives the S57Draw object behind the field, so its Highlighted feature id can
            // be read.
            StandIn.S57Draw draw = (StandIn.S57Draw)ComRuntime.Unwrap(Field("m_draw"));
            Assert.Equal("GB5DEMO1:550:102:1", draw.Highlighted);

            // 100 pixels away from the hit the mouse is off it, so the title and the highlight are
            // expected to clear.
            Harness.OnUi(() => Harness.Call(Chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, hit.X + 100, hit.Y + 100, 0)));
            Harness.WaitUntil(() => m_form.Text == "");
            Assert.Null(draw.Highlighted);
        }

        [Fact]
        public void UncheckingAnAreaTypeDropsItsOverlaysWithoutANewCheck()
        {
            // 50.013°N lies within the caution area's latitudes (50.010 to 50.016). Starting at
            // 1°02.76'W, just west of the area, the route crosses it and then enters the shallow
            // band, giving one warning segment and one shallow.
            Route(50.013, -1.046, 50.013, -1.025);
            Assert.Equal(1, Count("_warningSegments"));
            Assert.Equal(1, Count("_shallows"));
            object result = Harness.OnUi(() => Field("m_xmlRouteCheckResult"));

            CheckedListBox areas = (CheckedListBox)Field("checkedLBAreas");
            // The index is looked up by the item's text, so the test does not depend on the list's
            // order.
            int caution = Harness.OnUi(() => areas.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf("CautionArea"));
            Harness.OnUi(() => areas.SetItemChecked(caution, false));
            Harness.WaitUntil(() => ((ICollection)Field("_warningSegments")).Count == 0);
            Assert.Equal(1, Count("_shallows"));
            Harness.OnUi(() => areas.SetItemChecked(caution, true));
            Harness.WaitUntil(() => ((ICollection)Field("_warningSegments")).Count == 1);
            // The same reference shows that the overlays were rebuilt from the stored result and
            // not from a new check.
            Assert.Same(result, Harness.OnUi(() => Field("m_xmlRouteCheckResult")));
        }

        [Fact]
        public void ANewSafetyContourReachesTheDisplaySettingsAndRechecks()
        {
            Route(50.019, -1.045, 50.019, -1.025);
            Assert.Equal(1, Count("_shallows"));
            object before = Harness.OnUi(() => Field("m_xmlRouteCheckResult"));

            // Setting the value on the UI thread triggers a new check. With the contour at 6 m,
            // the 10-30 m band no longer counts as shallow, so the new check finds none.
            Harness.OnUi(() => ((NumericUpDown)Field("safetyContourCtrl")).Value = 6);
            WaitForCheck(before);
            Assert.Equal(6, ((S57Draw)Field("m_draw")).DisplaySettings.SafetyContourMetres);
            Assert.Equal(0, Count("_shallows"));
        }

        [Fact]
        public void RecalcChecksTheRouteAgainAndClearEmptiesIt()
        {
            Route(50.019, -1.045, 50.019, -1.025);
            object before = Harness.OnUi(() => Field("m_xmlRouteCheckResult"));
            Harness.OnUi(() => ((Button)Field("btnRecalc")).PerformClick());
            WaitForCheck(before);
            // The route is unchanged, so the recalculated check finds the same single shallow.
            Assert.Equal(1, Count("_shallows"));

            // The results are read without waiting, so Clear is expected to empty the route and
            // every overlay list before the click returns.
            Harness.OnUi(() => ((Button)Field("btnClear")).PerformClick());
            Assert.Equal(0, Harness.OnUi(() => ((GeoPoints)Field("m_lastPointsClicked")).Count));
            Assert.Equal(new[] { 0, 0, 0 }, new[] { Count("_hits"), Count("_shallows"), Count("_warningSegments") });
        }
    }
}
