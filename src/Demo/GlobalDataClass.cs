namespace Demo
{
    /// <summary>
    /// Camera rate and the headers of the main window's reading grid.
    /// </summary>
    public static class GlobalDataClass
    {
        public const double CameraFps = 15;
        public const string DutWgtHeader1 = "Measured";
        public const string DutWgtHeader2 = "Nominal";
        public const string DutWgtHeader3 = "Deviation";
    }

    /// <summary>
    /// Measurement units of a DUT.
    /// </summary>
    public static class MeasurementUnits
    {
        public const short MilimetersUnit = 0;
    }
}
