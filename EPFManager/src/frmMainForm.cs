using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Threading;
using JSLicense.LicenseFile;

namespace EPFManager
{
    /// <summary>
    /// Main application window; verifies the component license on start-up.
    /// </summary>
    [LicenseProvider(typeof(JSLicense.JSLicenseProvider))]
    public partial class frmMain : Form
    {
        #region Fields
        /// <summary>
        /// Filled by LicenseManager.IsValid in the constructor and left null when no license is
        /// found; DisposeLicense releases it.
        /// </summary>
        private License license;              //License to verify

        /// <summary>
        /// Stays empty unless the license check fully succeeds, so an empty value works as the "not
        /// licensed" flag read by LoadProdctAndLicenseInfo and Main_FormClosing.
        /// </summary>
        private string UserName = string.Empty;

        FormAnimator animator;
        #endregion

        #region Public Member Functions

        /// <summary>
        /// Class constructor.
        /// </summary>
        public frmMain()
        {
            //Obtain a license
            LicenseManager.IsValid( typeof( frmMain ), this, out this.license );
            // Three outcomes: no license, a license with a non-empty FailureReason, or a good
            // license; only the last one sets UserName, and the first two only show an error and
            // let construction continue.
            if ( this.license == null )
            {
                MessageBox.Show( "A valid license is missing! Please contact Torsadex Solutions to get the license.", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            else if (((JSLicenseFile)this.license).FailureReason != string.Empty)
            {
                //Check whether the license is valid

                MessageBox.Show(((JSLicenseFile)this.license).FailureReason, "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.UserName = "Licensed to " + ((JSLicenseFile)this.license).User.Name;
            }
            // Both cultures come from the Culture entry in the application settings and are set
            // before InitializeComponent, so dates such as the clock text are formatted in that
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(System.Configuration.ConfigurationManager.AppSettings["Culture"].ToString());
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(System.Configuration.ConfigurationManager.AppSettings["Culture"].ToString());

            InitializeComponent();
            // Runs after InitializeComponent so the primary screen's bounds replace the designer's
            // 1055 by 266 client size.
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.AutoScaleMode = AutoScaleMode.None;

            // Hides the Cancel button - Used to capture Escape Key
            Button btnCancelHidden = new Button();
            // A zero-width button set as CancelButton lets the Escape key raise its Click, which
            // closes the form through the normal FormClosing path.
            btnCancelHidden.DialogResult = DialogResult.Cancel;
            btnCancelHidden.Width = 0;
            btnCancelHidden.Click += new EventHandler(btnCancelHidden_Click);
            this.Controls.Add(btnCancelHidden);
            this.CancelButton = btnCancelHidden;

            this.Font = new Font("Tahoma", 9);

            // Wired here rather than in the designer; this handler may cancel the close.
            this.FormClosing +=new FormClosingEventHandler(Main_FormClosing);
            //Set the title
            this.Text = AssemblyProduct;
        }

        /// <summary>
        /// Class destructor.
        /// </summary>
        ~frmMain()
        {
            // Releasing the license here keeps it from being held after the form is collected.
            this.DisposeLicense();
            // Only unmanaged resources may be released on the finalizer thread.
            this.Dispose( false );
        }

        /// <summary>
        /// Dispose license.
        /// </summary>
        protected void DisposeLicense()
        {
            // Setting the field to null afterwards makes a second call do nothing.
            if ( this.license != null )
            {
                this.license.Dispose();
                this.license = null;
            }
        }

        #endregion

        #region Event Handlers

        private void Main_Load(object sender, EventArgs e)
        {
            // Clearing lblCompanyId means every button gated by CheckCompanySelection asks for a
            // company until the text is set again.
            btnCompany.Checked = true;
            lblCompany.Text = string.Empty;
            lblCompanyId.Text = string.Empty;
            lblProductInfo.Text = string.Empty;
            tmrClock.Start();
            // Must come after the labels are cleared; for an unlicensed start it closes the window
            // before any child form opens.
            LoadProdctAndLicenseInfo();
        }

        protected void btnCancelHidden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            // With an empty UserName the close goes ahead with no question, so an unlicensed start
            // is not asked to confirm.
            if (UserName != string.Empty)
            {
                    if (MessageBox.Show("Are you sure want to Quit?", "Confirm Quit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            this.CleanUp(sender);
            // About, Company, BackUp, License Info and Settings skip the company check; the other
            // handlers open their form only when a company is selected.
            Form childForm = new frmAbout(this);
            childForm.Show();
        }

        private void btnCompany_Click(object sender, EventArgs e)
        {
            this.CleanUp(sender);
            Form childForm = new frmCompany(this);
            childForm.Show();
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // When no company is set, CheckCompanySelection has already opened the company form,
            // so this handler does nothing more.
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmEmployee(this);
                childForm.Show();
            }
        }

        private void btnMonthlyEntry_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmWagesEntry(this);
                childForm.Show();
            }
        }

        private void btnForm3ARegister_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm3ARegister(this);
                childForm.Show();
            }
        }

        private void btnForm3A_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm3A(this);
                childForm.Show();
            }
        }

        private void btnForm6A_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm6A(this);
                childForm.Show();
            }
        }

        private void btnForm12A_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm12A(this);
                childForm.Show();
            }
        }

        private void btnForm12AChallan_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm12AChallan(this);
                childForm.Show();
            }
        }

        private void btnForm5_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm5(this);
                childForm.Show();
            }
        }

        private void btnForm10_Click(object sender, EventArgs e)
        {
            if (CheckCompanySelection())
            {
                CleanUp(sender);
                Form childForm = new frmForm10(this);
                childForm.Show();
            }
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            CleanUp(sender);
            Form childForm = new frmBackup(this);
            childForm.Show();
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            CleanUp(sender);
            Form childForm = new frmLicenseInfo(this);
            childForm.Show();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            CleanUp(sender);
            Form childForm = new frmSettings(this);
            childForm.Show();
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            // Runs once a second, the 1000 ms interval set on tmrClock; the pattern gives weekday,
            // two-digit day, month name, four-digit year and a 12-hour time with the AM/PM
            // designator.
            lblDateTime.Text = System.DateTime.Now.ToString("dddd, dd MMMM yyyy hh:mm:ss tt");
        }
        #endregion


        #region Assembly Attribute Accessors

        public string AssemblyTitle
        {
            get
            {
                // Reads the attribute from the executing assembly without inherited attributes;
                // only the first match is used.
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // Used when the attribute is missing or its Title is empty; for a CodeBase ending
                // in ".../App.exe" this yields "App".
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        public JSLicenseFile LicenseFile
        {
            // The cast of a null reference gives null, so this returns null when no license was
            // obtained or after DisposeLicense.
            get
            {return (JSLicenseFile)this.license;}
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    // Like the other accessors below, a missing attribute gives an empty string
                    // rather than null, so labels such as lblProductInfo get no null text.
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        
        /// <summary>
        /// Get the software and its license infomation to display the status bar
        /// </summary>
        private void LoadProdctAndLicenseInfo()
        {
            // An empty UserName means the license check failed in the constructor, so the window
            // closes without filling the status bar.
            if (UserName == string.Empty)
            {
                this.Close();
                return;
            }
            lblProductInfo.Text = AssemblyCopyright;
            lblLicenseInfo.Text = UserName;
            // The splash screen opens only for a licensed session, after both status-bar labels
            // are filled.
            Form childForm = new frmSplashScreen(this);
            childForm.Show();
        }

        private void CleanUp(object sender)
        {
            // Closes the current child before the caller opens the next one, so at most one child
            // opened this way stays up at a time.
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.Close();
            }

            foreach (ToolStripItem menu in tlsMainMenu.Items)
            {
                // Only items whose type name is exactly ToolStripButton or ToolStripMenuItem are
                // changed; the split buttons and the logo label keep their state, and the clicked
                // item ends up the only one checked.
                if (menu.GetType().Name == typeof(ToolStripButton).Name)
                {
                    if (sender.Equals(menu))
                    {
                        (menu as ToolStripButton).Checked = true;
                    }
                    else
                    {
                        (menu as ToolStripButton).Checked = false;
                    }
                }
                if (menu.GetType().Name == typeof(ToolStripMenuItem).Name)
                {
                    if (sender.Equals(menu))
                    {
                        (menu as ToolStripMenuItem).Checked = true;
                    }
                    else
                    {
                        (menu as ToolStripMenuItem).Checked = false;
                    }
                }
            }
        }

        private bool CheckCompanySelection()
        {
            bool result = true;
            // Text that is empty or only whitespace counts as no company selected.
            if (this.lblCompanyId == null || this.lblCompanyId.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please select a Company to proceed further", "Select Company", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Passing btnCompany makes the Company button the checked one, as if the user had
                // clicked it.
                CleanUp(btnCompany);
                Form childForm = new frmCompany(this);
                childForm.Show();
                result = false;

            }
            return result;

        }


    }
}
