namespace Demo
{
    /// <summary>
    /// Table names used by the certificate forms.
    /// </summary>
    public static class DataModule
    {
        public const string GCertifTable = "CertificateView";
    }
}
