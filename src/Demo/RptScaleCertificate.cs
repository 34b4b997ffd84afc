using CrystalDecisions.CrystalReports.Engine;

namespace Demo
{
    /// <summary>
    /// The scale certificate report: its text objects, filled by FrmCertificates.PrintCertificateReport.
    /// </summary>
    public class RptScaleCertificate : ReportDocument
    {
        private static readonly string[] TextObjectNames =
        {
            "txtPhone", "txtFax", "txtEmail", "txtInstrument", "txtCertNo", "txtIssueDate", "txtRecordNo",
            "txtCustomer", "txtAddress", "txtCustomerNo", "txtSiteNo",
            "txtDUTName", "txtInstrumentID", "txtMake", "txtSpec", "txtLength", "txtRemark", "txtReceivedOn", "txtCalibratedOn", "txtLab",
            "txtRefStandard", "txtPhotoName", "txtMasterID1", "txtMasterDesc1", "txtMasterCert1", "txtMasterNABL1", "txtMasterValid1",
            "txtMasterID2", "txtMasterDesc2", "txtMasterCert2", "txtMasterNABL2", "txtMasterValid2", "txtTraceability", "txtUncertainty",
            "txtCertDate", "txtValidTo", "txtValidTo1", "txtStAuth", "txtCertiNo",
        };

        public RptScaleCertificate()
        {
            foreach (string name in TextObjectNames)
            {
                ReportDefinition.ReportObjects.Add(new TextObject(name));
            }
        }
    }
}
