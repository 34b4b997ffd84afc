namespace DaldeVex
{
    /// <summary>
    /// Field names of the measurement point queries and the chart's series name.
    /// </summary>
    public static class DB
    {
        public const string MEASUREMENTS_FIELD_IS_DELETED = "IS_DELETED";
        public const string MEASUREMENTS_FIELD_MEASUREMNET_ORDER = "MEASUREMENT_ORDER";
        public const string Y_AXE_FIELD = "Deviation";
    }

    /// <summary>
    /// Queries of the main window.
    /// </summary>
    public static class QryStrings
    {
        public const string ListScreedPoints = "SELECT SCREED_ID, MEASUREMENT_ORDER, POSITION, POINT FROM MeasurementPoints WHERE 1 = 1 ";
    }
}
