namespace Demo
{
    /// <summary>
    /// The device under test chosen in the main window.
    /// </summary>
    public class ClsDUT
    {
        public string DUTID;
        public short MeasurementUnit;
        public float Length;
        public float UpperTolerance;
        public float LowerTolerance;
    }
}
