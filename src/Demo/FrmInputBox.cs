using System;
using System.Drawing;
using System.Windows.Forms;
using App;

namespace Demo
{
    /// <summary>
    /// Asks for the settings password; sets a new one when none is set yet.
    /// Closes with OK only when the password is right (or a new one was set).
    /// </summary>
    public class FrmInputBox : Form
    {
        private Label lblPrompt;
        private TextBox txtPassword;
        private Button btnOk;
        private Button btnCancel;

        public FrmInputBox(string title, string prompt)
        {
            InitializeComponent();
            Text = title;
            lblPrompt.Text = prompt;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == "")
            {
                MessageBox.Show("Please enter the password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(SettingsBinder.SettingPwd))
            {
                SettingsBinder.SettingPwd = txtPassword.Text;
                Demo.Properties.Settings.Default.SettingPwd = txtPassword.Text;
                Demo.Properties.Settings.Default.Save();
            }
            else if (txtPassword.Text != SettingsBinder.SettingPwd)
            {
                MessageBox.Show("Wrong password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtPassword.Clear();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblPrompt = new Label();
            txtPassword = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblPrompt.Location = new Point(12, 9);
            lblPrompt.Size = new Size(300, 40);
            txtPassword.Location = new Point(12, 55);
            txtPassword.Size = new Size(300, 20);
            txtPassword.PasswordChar = '*';
            btnOk.Location = new Point(156, 85);
            btnOk.Size = new Size(75, 25);
            btnOk.Text = "OK";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Location = new Point(237, 85);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 122);
            Controls.Add(lblPrompt);
            Controls.Add(txtPassword);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
