using System;
using System.IO;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using App;

namespace Demo
{
    internal static class Program
    {
        private const string LicenceFileName = "TapenScale.lic";
        private const string LicenceKey = "Tp5cL1ce";
        private const string DatabaseFileName = "TapenScale.sdf";

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenceFileName),
                text => MessageBox.Show(text, "TapenScale", MessageBoxButtons.OK, MessageBoxIcon.Stop));
        }

        /// <summary>
        /// Loads the settings, creates the logger and checks the licence; without a valid licence tells the user
        /// what to send for one and returns false.
        /// </summary>
        internal static bool Run(string licenceFile, Action<string> tellUser)
        {
            SettingsBinder.LoadSettings();
            // Mono's settings provider saves the settings that were not changed as empty values: mark each one
            // changed, so that every setting is written back as it was read.
            foreach (System.Configuration.SettingsProperty property in Demo.Properties.Settings.Default.Properties)
            {
                Demo.Properties.Settings.Default[property.Name] = Demo.Properties.Settings.Default[property.Name];
            }
            SettingsBinder.Logger = new ClsLogger(AppDomain.CurrentDomain.BaseDirectory);
            LicenseValidator licence = new LicenseValidator();
            bool valid = licence.ValidateLicenseFile(licenceFile, LicenceKey);
            if (valid)
            {
                licence.LoadNetworkAdapters();
                valid = licence.MatchesAllowedMac();
            }
            if (!valid)
            {
                tellUser("This computer has no valid TapenScale licence.\r\n\r\nSend the following text to your supplier to get one:\r\n\r\n"
                    + licence.EncryptAdapterInfo(LicenceKey));
                return false;
            }
            Start(licence.RegisteredCompany, licence.CompanyAddress, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DatabaseFileName));
            return true;
        }

        /// <summary>
        /// The start behind the licence check: company texts, database, main window.
        /// </summary>
        internal static void Start(string registeredCompany, string companyAddress, string databaseFile)
        {
            SettingsBinder.CompanyName = registeredCompany;
            SettingsBinder.CompanyAddress = companyAddress;
            SettingsBinder.SqlConnection = OpenDatabase(databaseFile);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Opens the database, creating it from the schema on the first start.
        /// </summary>
        internal static SqlCeConnection OpenDatabase(string databaseFile)
        {
            bool create = !File.Exists(databaseFile);
            if (create)
            {
                using (SqlCeEngine engine = new SqlCeEngine("Data Source=" + databaseFile))
                    engine.CreateDatabase();
            }
            SqlCeConnection connection = new SqlCeConnection("Data Source=" + databaseFile);
            connection.Open();
            if (create)
            {
                string schema;
                using (StreamReader reader = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("TapenScale.schema.sql")))
                    schema = reader.ReadToEnd();
                using (SqlCeCommand command = new SqlCeCommand(schema, connection))
                    command.ExecuteNonQuery();
            }
            return connection;
        }
    }
}
