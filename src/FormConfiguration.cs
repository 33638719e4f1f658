/*
 * Copies eleven settings from conf.ht into the dialog's controls when the form loads, and copies
 * them back from the controls only when OK is clicked. Cancel closes without touching conf.ht, so
 * the two handlers must keep the same keys.
 */
using System;
using System.Windows.Forms;

namespace Out2Share
{
    /// <summary>
    /// Edits conf.ht, one field per key. Only OK writes the fields back; the caller saves them.
    /// </summary>
    public partial class FormConfiguration : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads conf.ht directly.
        /// </summary>
        public ConfData conf;

        public FormConfiguration()
        {
            InitializeComponent();
        }

        private void FormConfiguration_Load( object sender, EventArgs e )
        {
            endpoint.Text = conf.ht[ "CONFIGURATION_ENDPOINT_NAME" ];
            library.Text = conf.ht[ "CONFIGURATION_LIBRARY" ];
            userName.Text = conf.ht[ "CONFIGURATION_USER_NAME" ];
            password.Text = conf.ht[ "CONFIGURATION_USER_PWD" ];
            // The empty first item means no authentication.
            auth.SelectedItem = conf.ht[ "CONFIGURATION_AUTH" ];
            // Only the exact text "True" checks the box; the OK handler writes bool.ToString(),
            // which gives "True" or "False".
            proxySet.Checked = conf.ht[ "CONFIGURATION_PROXY_SET" ] == "True";
            proxyAddress.Text = conf.ht[ "CONFIGURATION_PROXY_ADDRESS" ];
            proxyUser.Text = conf.ht[ "CONFIGURATION_PROXY_USER" ];
            proxyPassword.Text = conf.ht[ "CONFIGURATION_PROXY_PWD" ];
            flag.Text = conf.ht[ "CONFIGURATION_FLAG" ];
            category.Text = conf.ht[ "CONFIGURATION_CATEGORY" ];
        }

        private void buttonOK_Click( object sender, EventArgs e )
        {
            // OK has DialogResult.OK, so the dialog closes after these writes and the caller sees
            // the updated values.
            conf.ht[ "CONFIGURATION_ENDPOINT_NAME" ] = endpoint.Text;
            conf.ht[ "CONFIGURATION_LIBRARY" ] = library.Text;
            conf.ht[ "CONFIGURATION_USER_NAME" ] = userName.Text;
            conf.ht[ "CONFIGURATION_USER_PWD" ] = password.Text;
            // If the stored value matched no item, nothing was selected, so this saves an empty
            // string.
            conf.ht[ "CONFIGURATION_AUTH" ] = auth.Text;
            conf.ht[ "CONFIGURATION_PROXY_SET" ] = proxySet.Checked.ToString();
            conf.ht[ "CONFIGURATION_PROXY_ADDRESS" ] = proxyAddress.Text;
            conf.ht[ "CONFIGURATION_PROXY_USER" ] = proxyUser.Text;
            conf.ht[ "CONFIGURATION_PROXY_PWD" ] = proxyPassword.Text;
            conf.ht[ "CONFIGURATION_FLAG" ] = flag.Text;
            conf.ht[ "CONFIGURATION_CATEGORY" ] = category.Text;
        }
    }
}
