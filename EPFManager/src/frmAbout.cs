namespace EPFManager
{
    public partial class frmAbout : EPFForms
    {
        /// <summary>
        /// Shows the product, version, copyright, company and description that the parent reads
        /// from the program's assembly attributes; the form is an MDI child of that parent.
        /// </summary>
        public frmAbout(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;

            this.Text = "About " + parent.AssemblyTitle;
            lblProductName.Text = parent.AssemblyProduct;
            lblVersion.Text = "Version " + parent.AssemblyVersion;
            lblCopyright.Text = parent.AssemblyCopyright;
            lblCompanyName.Text = parent.AssemblyCompany;
            txtDescription.Text = parent.AssemblyDescription;
        }
    }
}
