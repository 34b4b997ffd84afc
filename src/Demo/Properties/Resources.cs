namespace Demo.Properties
{
    /// <summary>
    /// Texts of the main window's chart and grid.
    /// </summary>
    internal static class Resources
    {
        internal static string DeviationFromHorizontalPlaneInMilimeters { get { return "Deviation (µm)"; } }
        internal static string DeviationFromHorizontalPlaneInFeet { get { return "Deviation (ft)"; } }
        internal static string DeviationInMilimeters { get { return "Deviation in µm"; } }
        internal static string DeviationInFeet { get { return "Deviation in feet"; } }
        internal static string DistanceInMeters { get { return "Distance in meters"; } }
        internal static string DistanceInFeets { get { return "Distance in feet"; } }
    }
}
