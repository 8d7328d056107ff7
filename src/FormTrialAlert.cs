using System;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.IO;
using rennolix.Constants;
using SKGL;

namespace rennolix
{
    /// <summary>
    /// The trial notice, where the user can enter an order id and its key or go to the buy page.
    /// </summary>
    public partial class FormTrialAlert : Form
    {
        public delegate void KeyVaildateHandler();
        public event KeyVaildateHandler KeyVaildatePassed;

        /// <summary>
        /// The trial notice, with the day the trial began.
        /// </summary>
        public FormTrialAlert(string trialStart)
            : this()
        {
            lblMessage.Text = string.Format(MyResourceManager.getInstance("rennolix").getString("trial_message"), trialStart);
        }

        /// <summary>
        /// With keyRefused, the notice says that the stored key was not accepted.
        /// </summary>
        public FormTrialAlert(bool keyRefused)
            : this()
        {
            if (keyRefused)
            {
                lblMessage.Text = MyResourceManager.getInstance("rennolix").getString("key_refused_message");
            }
        }

        private FormTrialAlert()
        {
            InitializeComponent();
            Text = MyResourceManager.getInstance("rennolix").getString("form_trial_alert_title");
            Icon = Icon.FromHandle(Properties.Resources.logo_32.GetHicon());
            lblOrderId.Text = MyResourceManager.getInstance("rennolix").getString("order_id_lable");
            lblKey.Text = MyResourceManager.getInstance("rennolix").getString("key_lable");
            btnActivate.Text = MyResourceManager.getInstance("rennolix").getString("activate_button");
            btnBuy.Text = MyResourceManager.getInstance("rennolix").getString("buy_now_button");
            btnClose.Text = MyResourceManager.getInstance("rennolix").getString("trial_continue_button");
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            Validate key = new Validate();
            key.secretPhase = txtOrderId.Text;
            key.Key = txtKey.Text;
            if (key.IsValid && !key.IsExpired)
            {
                Store(txtKey.Text, SystemConstant.KEY_FILE);
                Store(txtOrderId.Text, SystemConstant.ORDER_ID_FILE);
                if (KeyVaildatePassed != null)
                {
                    KeyVaildatePassed();
                }
                Close();
            }
            else
            {
                lblMessage.Text = MyResourceManager.getInstance("rennolix").getString("key_invalid_message");
            }
        }

        /// <summary>
        /// Writes content into the named file of the local application data folder, replacing a
        /// key that was refused before.
        /// </summary>
        private static void Store(string content, string fileName)
        {
            string file = FileUtilities.getLocalApplicationDataPath() + "/" + fileName;
            if (!FileUtilities.create(content, file))
            {
                FileUtilities.update(content, file);
            }
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            DesktopUtilities.RunWebBroswerInThread(SystemConstant.BUY_NOW_PAGE_URL, string.Empty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
