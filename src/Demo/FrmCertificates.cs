#region

using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using App;

#endregion

namespace Demo
{
    public partial class FrmCertificates : Form
    {
        #region Vars
        private string currentCode;
        private string currentName;
        private string currentRecordId;
        private bool isLocked;
        private IContainer components;
        private Button closeButton;
        private ListBox CertificateListBox;
        private DataGridView certificatesGrid;
        private Button saveButton;
        private Label numberLabel;
        private Label nameLabel;
        private TextBox codeBox;
        private Label dateLabel;
        private Label statusLabel;
        private Label typeLabel;
        private Label issuerLabel;
        private Label amountLabel;
        private TextBox issuerTextBox;
        private TextBox authorityTextBox;
        private TextBox amountTextBox;
        private DateTimePicker datePicker;
        private ComboBox typeComboBox;
        private Label descriptionLabel;
        private TextBox descriptionTextBox;
        private Label referenceLabel;
        private Button saveButton2;
        private Label searchLabel;
        private Button addButton;
        private TextBox attachmentTextBox;
        private Label attachmentLabel;
        private Label notesLabel;
        private TextBox notesTextBox;
        private TextBox remarkTextBox;
        private TabControl mainTabs;
        private TabPage listTab;
        private TabPage detailTab;
        private ComboBox statusComboBox;
        private Label statusFilterLabel;
        private ListBox ItemListBox;
        private Label pageLabel;
        private TextBox certificateNumberBox;
        private Button browseButton;
        private CheckBox activeCheckBox;
        #endregion

        #region CTOR
        public FrmCertificates()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void OnCloseClicked(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Privados
        private void LoadCertificates()
        {
            CertificateListBox.Items.Clear();

            var cmdQuery =
                new SqlCeCommand(
                    "SELECT id_report, name_report FROM progress_Reports WHERE id_type = 2",
                    SettingsBinder.SqlConnection);

            var dtrQuery = cmdQuery.ExecuteReader();

            cmdQuery.Dispose();

            while (dtrQuery.Read())
            {
                var idReport = dtrQuery.GetString(0);
                SqlCeCommand cmdQuery2;
                cmdQuery2 = new SqlCeCommand(
                    "SELECT ind_user_pass, ind_user_seguimiento, num_user_division, num_report_type FROM progress_reportDefinition WHERE id_reportdef = @idReport",
                    SettingsBinder.SqlConnection);
                cmdQuery2.Parameters.AddWithValue("@idReport", idReport);

                var dtrQuery2 = cmdQuery2.ExecuteReader();

                cmdQuery2.Dispose();


                string trackingInd, passInd, division = string.Empty;

                if (dtrQuery2.Read())
                {
                    trackingInd = dtrQuery2.GetInt16(1) == 1 ? "YES" : dtrQuery2.GetInt16(1) == 2 ? "NO" : "---";

                    passInd = dtrQuery2.GetInt16(0) == 1 ? "YES" : "NO";

                    division = dtrQuery2.IsDBNull(2) ? "---" : dtrQuery2.GetString(2);

                    var items = CertificateListBox.Items;
                    var value = new[]
                    {
                        trackingInd, "REPORT TYPE: ",
                        dtrQuery2.GetDouble(3).ToString(),
                        passInd, "REPORT DIVISION: ", division, "REPORT NAME: ", idReport, string.Empty
                    };
                    items.Add(string.Concat(value));
                }

                dtrQuery2.Close();
            }

            dtrQuery.Close();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            if (SettingsBinder.AllowMeasuredValueEdit)
            {
                statusFilterLabel.Visible = statusComboBox.Visible = attachmentTextBox.Visible = addButton.Visible = true;
            }
            else
            {
                statusFilterLabel.Visible = statusComboBox.Visible = attachmentTextBox.Visible = addButton.Visible = false;
            }

            LoadCertificates();

            typeComboBox.Items.Clear();
            typeComboBox.Items.Add("82-Certificate Of Analysis");
            typeComboBox.Items.Add("84-Sample Reception");
            typeComboBox.Items.Add("87-Reference Material");
            typeComboBox.Items.Add("79-Open Hood");
            typeComboBox.Items.Add("81-tracability - time of buil");
            typeComboBox.Items.Add("83-Reception Order - Supplier");
            typeComboBox.Items.Add("86-tracability - commercial product");
            typeComboBox.Items.Add("88-Inventory Product");
            typeComboBox.SelectedIndex = 0;

            certificatesGrid.RowCount = 12;
            certificatesGrid.ColumnCount = 6;
            certificatesGrid.RowHeadersVisible = false;
            certificatesGrid.Columns[0].Name = "Areas";
            certificatesGrid.Columns[0].Width = 130;
            certificatesGrid.Columns[1].Name = "NumberData";
            certificatesGrid.Columns[1].Width = 50;
            certificatesGrid.Columns[2].Name = "NumberData2";
            certificatesGrid.Columns[2].Width = 50;
            certificatesGrid.Columns[3].Name = "NumberData3";
            certificatesGrid.Columns[3].Width = 50;
            certificatesGrid.Columns[4].Name = "NumberData4";
            certificatesGrid.Columns[4].Width = 50;
            certificatesGrid.Columns[5].Name = "NumberData5";
            certificatesGrid.Columns[5].Width = 50;
            statusComboBox.Text = @"CALVERA-MSQ-PO25-F17-00-V1";
        }
        #endregion
    }
}
