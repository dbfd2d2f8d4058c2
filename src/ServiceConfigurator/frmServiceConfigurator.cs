/*
 * Lets a user pick a service and rewrite its configuration through one shared clsUpdateConfigClass
 * instance. On load it lists the services and shows the saved database settings, and each button
 * passes the text boxes and selected service to that instance. Exceptions from these handlers are
 * not caught here; they reach Application_ThreadException, which shows the message.
 */
using System;
using System.Windows.Forms;
using UpdateConfig;

namespace ServiceConfigurator
{
    public partial class frmServiceConfigurator : Form
    {
        private clsUpdateConfigClass objUpdateConfig = new clsUpdateConfigClass();

        public frmServiceConfigurator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fill the services and show the current database settings of the service config
        /// </summary>
        private void frmServiceConfigurator_Load(object sender, EventArgs e)
        {
            cmbServices.Items.AddRange(objUpdateConfig.GetServices().ToArray());
            if (cmbServices.Items.Count > 0)
                cmbServices.SelectedIndex = 0;

            // This runs before the str fields below are read. The name comparisons that follow are
            // case-sensitive, so "Connectionstring" and "ConnectionStringServer" are separate
            // cases, and a name matching none of them leaves the designer default, SQL login,
            // checked.
            objUpdateConfig.ReadConfigValue(string.Empty);
            string strDefault = objUpdateConfig.ReadDefaultConnectionString();
            if (strDefault == "ConnectionStringServer")
            {
                rdoSqlLogin.Checked = true;
                txtServer.Text = objUpdateConfig.strSqlServerName;
                txtDatabase.Text = objUpdateConfig.strSqlDatabase;
                txtUserId.Text = objUpdateConfig.strSqlUserId;
                txtPassword.Text = objUpdateConfig.strSqlPassword;
            }
            else if (strDefault == "Connectionstring")
            {
                rdoWindowsLogin.Checked = true;
                txtServer.Text = objUpdateConfig.strSqlWindowServerName;
                txtDatabase.Text = objUpdateConfig.strSqlWindowDatabse;
            }
            else if (strDefault == "ConnectionstringAccess")
            {
                rdoAccess.Checked = true;
            }
            // This is filled whatever the default connection is, so the Access path shows even
            // when a SQL or Windows login is selected.
            txtMdbPath.Text = objUpdateConfig.strMdbPath;
        }

        private void btnClientInstallation_Click(object sender, EventArgs e)
        {
            // Because of &&, SetClientTestValue runs only when SetClientValue has returned true.
            if (objUpdateConfig.SetClientValue(txtServerAddress.Text) && objUpdateConfig.SetClientTestValue(txtServerAddress.Text))
                MessageBox.Show("Client installation updated.", Text);
            else
                MessageBox.Show("Client installation failed.", Text);
        }

        private void btnLocalInstallation_Click(object sender, EventArgs e)
        {
            // cmbServices.Text is empty when GetServices listed nothing, since no item is then
            // selected.
            if (objUpdateConfig.SetValue(txtServerAddress.Text, cmbServices.Text))
            {
                // This runs only after SetValue has returned true.
                objUpdateConfig.SetServicePath(cmbServices.Text);
                MessageBox.Show("Local installation updated.", Text);
            }
            else
                MessageBox.Show("Local installation failed.", Text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (rdoAccess.Checked)
                objUpdateConfig.UpdateInstancemdb(txtMdbPath.Text, cmbServices.Text);
            else
                objUpdateConfig.UpdateInstance(txtUserId.Text, txtPassword.Text, txtServer.Text, txtDatabase.Text, cmbServices.Text, rdoSqlLogin.Checked ? "SQL" : "Windows");
            // The message is shown whenever the update call returns, and an exception skips it.
            MessageBox.Show("Database settings saved.", Text);
        }
    }
}
