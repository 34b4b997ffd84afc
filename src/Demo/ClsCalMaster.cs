using System;

namespace Demo
{
    /// <summary>
    /// One row of the calibration masters printed on the certificate.
    /// </summary>
    public class ClsCalMaster
    {
        public int RowNumber;
        public bool RowEnabled;
        public string MasterID;
        public string MasterDescription;
        public string MasterCertificateNo;
        public string MasterNABLCertNo;
        public DateTime MasterValidityEndDate;
    }
}
