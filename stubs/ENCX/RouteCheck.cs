// Stand-in for the chart engine's RouteCheck: checks each leg of a route against the features of
// a manager's store and reports, as XML, the stretches of each leg that are shallower than the
// safety contour or on land (InsideSafetyContour), that no depth area covers (NoData), that cross a
// regulated area (its AreaType), and the hazards and soundings shallower than the contour within
// the safety distance of the leg (NavigationalHazard, zero length, at the nearest point of the leg).
//
//   RouteCheck/RouteLegs/RouteLeg: Index (1 for the leg from point 1 to point 2), then optional
//   Areas/Area: AreaType, Runs/Run: Start, End (GeoPoint text), optional PtFeature (the hazard's
//   position), optional Features/Feature: ID (S57FeatureIdentifier text), optional Depth.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace ENCX.StandIn
{
    [Guid("CB25F691-7CB6-11E1-8889-0024E84637BE")]
    public class RouteCheck
    {
        private static readonly Dictionary<string, string> AreaTypeOfClass = new Dictionary<string, string>
        {
            { "TSEZNE", "TrafficSeparationZone" },
            { "TSSLPT", "TrafficSeparationZone" },
            { "ISTZNE", "InshoreTrafficZone" },
            { "RESARE", "RestrictedArea" },
            { "CTNARE", "CautionArea" },
            { "OSPARE", "OffshoreProductionArea" },
            { "MIPARE", "MilitaryPracticeArea" },
            { "SPLARE", "SeaPlaneLandingArea" },
            { "SUBTLN", "SubmarineTransitLane" },
            { "ACHARE", "AnchorageArea" },
            { "MARCUL", "MarineFarm" },
        };

        private static readonly string[] HazardClasses = { "UWTROC", "WRECKS", "OBSTRN" };

        public string Check(GeoPoints GeoPoints, GeoLineType LineType, double SafetyContourMetres, double safetyDistanceMetres, S57Manager manager)
        {
            List<Feature> features = manager.Features;
            List<Feature> depthAreas = features.Where(f => f.IsArea && (f.Class == "DEPARE" || f.Class == "LNDARE")).ToList();
            double spacing = Math.Max(1, Math.Min(5, safetyDistanceMetres / 2));
            XElement legs = new XElement("RouteLegs");
            for (int leg = 1; leg < GeoPoints.Count; leg++)
            {
                GeoPoint start = GeoPoints.Points[leg - 1], end = GeoPoints.Points[leg];
                int segments = (int)Math.Max(1, Math.Min(4000, Math.Ceiling(Earth.Distance(start, end) / spacing)));
                GeoPoint[] samples = Earth.Along(start, end, LineType, segments).ToArray();
                Dictionary<string, XElement> areas = new Dictionary<string, XElement>();

                AddRuns(areas, "InsideSafetyContour", samples, p =>
                {
                    List<Feature> shallow = depthAreas.Where(f => f.Contains(p)
                        && (f.Class == "LNDARE" || (f.Number("DRVAL1") ?? 0) < SafetyContourMetres)).ToList();
                    return shallow.Count > 0 ? shallow : null;
                });
                AddRuns(areas, "NoData", samples, p => depthAreas.Any(f => f.Contains(p)) ? null : new List<Feature>());
                foreach (Feature area in features.Where(f => f.IsArea && AreaTypeOfClass.ContainsKey(f.Class)))
                {
                    AddRuns(areas, AreaTypeOfClass[area.Class], samples, p => area.Contains(p) ? new List<Feature> { area } : null);
                }

                foreach (Feature feature in features.Where(f => !f.IsArea))
                {
                    bool soundings = feature.Class == "SOUNDG";
                    if (!soundings && (!HazardClasses.Contains(feature.Class) || feature.Number("VALSOU") >= SafetyContourMetres))
                    {
                        continue;
                    }
                    foreach (double[] position in feature.Positions.Where(p => !soundings || (p.Length > 2 && p[2] < SafetyContourMetres)))
                    {
                        GeoPoint hazard = new GeoPoint(position[0], position[1]);
                        GeoPoint nearest = samples.OrderBy(s => Earth.Distance(s, hazard)).First();
                        if (Earth.Distance(nearest, hazard) <= safetyDistanceMetres)
                        {
                            Run(areas, "NavigationalHazard", nearest, nearest, hazard, new[] { feature }, soundings ? position[2] : (double?)null);
                        }
                    }
                }

                XElement routeLeg = new XElement("RouteLeg", new XElement("Index", leg));
                if (areas.Count > 0)
                {
                    routeLeg.Add(new XElement("Areas", areas.Select(a => new XElement("Area", new XElement("AreaType", a.Key), a.Value))));
                }
                legs.Add(routeLeg);
            }
            return new XElement("RouteCheck", legs).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// One run for each stretch of consecutive samples where at() is not null, with the
        /// features that at() gave along it.
        /// </summary>
        private static void AddRuns(Dictionary<string, XElement> areas, string areaType, GeoPoint[] samples, Func<GeoPoint, List<Feature>> at)
        {
            int first = -1;
            List<Feature> found = new List<Feature>();
            for (int i = 0; i <= samples.Length; i++)
            {
                List<Feature> here = i < samples.Length ? at(samples[i]) : null;
                if (here != null)
                {
                    if (first < 0)
                    {
                        first = i;
                        found = new List<Feature>();
                    }
                    found.AddRange(here.Except(found));
                }
                else if (first >= 0)
                {
                    Run(areas, areaType, samples[first], samples[i - 1], null, found, null);
                    first = -1;
                }
            }
        }

        private static void Run(Dictionary<string, XElement> areas, string areaType, GeoPoint start, GeoPoint end, GeoPoint ptFeature, IList<Feature> features, double? depth)
        {
            XElement runs;
            if (!areas.TryGetValue(areaType, out runs))
            {
                runs = areas[areaType] = new XElement("Runs");
            }
            XElement run = new XElement("Run", new XElement("Start", start.FormattedPosition), new XElement("End", end.FormattedPosition));
            if (ptFeature != null)
            {
                run.Add(new XElement("PtFeature", ptFeature.FormattedPosition));
            }
            if (features.Count > 0)
            {
                run.Add(new XElement("Features", features.Select(f => new XElement("Feature", new XElement("ID", f.Id),
                    depth.HasValue ? new XElement("Depth", depth.Value.ToString(CultureInfo.InvariantCulture)) : null))));
            }
            runs.Add(run);
        }
    }
}
