namespace ENCX {
    /// <summary>
    /// Positional values 0 to 5 must match the type library's order.
    /// </summary>
    public enum S57FeatureGeometry {
        FG_None,
        FG_Point,
        FG_Line,
        FG_Area,
        FG_Sounding,
        FG_Unknown,
    }
}
