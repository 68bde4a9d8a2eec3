/*
 * Shows the parent form's license details: who it is licensed to, the license name and
 * description, and the agreement as rich text, all set in the constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EPFManager
{
    public partial class frmLicenseInfo : EPFForms
    {
        public frmLicenseInfo(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;

            lblUser.Text = "Licensed to " + parent.LicenseFile.User.Name;
            lblLicenseName.Text = parent.LicenseFile.Name;
            lblLicenseDescription.Text = parent.LicenseFile.Description;
            txtLicenseAgreement.Rtf = parent.LicenseFile.LicenseAgreementRTF;
        }
    }
}
