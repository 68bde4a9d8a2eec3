namespace EPFManager
{
    public partial class frmCalculationMethodHelp : EPFForms
    {
        /// <summary>
        /// Explains the calculation methods 1 to 4 as the monthly wages entry computes them; opened
        /// from the company screen's help icon as an MDI child of the main window.
        /// </summary>
        public frmCalculationMethodHelp(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;
        }
    }
}
