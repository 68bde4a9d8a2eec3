using System;
using System.Linq;
using System.Windows.Forms;
using EPFManagerLibrary;

namespace EPFManager
{
    public partial class frmCompany : EPFForms
    {
        #region Constructor

        /// <summary>
        /// Constructor of Create Company form
        /// </summary>
        /// <param name="parent">Takes the current instance of main page (MdiParent)</param>
        public frmCompany(frmMain parent)
        {
            //Initialize Component
            InitializeComponent();
            //MdiParent
            this.MdiParent = parent;

            //Event Handler
            Load += new EventHandler(frmCompany_Load);
        }

        #endregion

        #region Page Events

        /// <summary>
        /// On load of page, 
        /// populate companies, 
        /// select first transaction, 
        /// and make the inputs readonly 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void frmCompany_Load(object sender, EventArgs e)
        {
            //Check this button
            btnSelectCompany.Checked = true;

            //Blank out error label
            lblError.Text = string.Empty;

            // Bind Companies
            BindCompanies(ddlCompany);

            // Bind EPF Offices
            this.BindEPFOffices(this.ddlEPFOffice);

            // Bind Contribution
            this.BindContributions(this.ddlContribution);

            // Bind Calculation Method
            this.BindCalculationMethods(this.ddlCalculationMethod);

            //Make ReadOnly
            ToggleInputs(true);

            // Bind Textboxes
            this.BindTextBoxes();

            //Enable Company input
            this.ddlCompany.Enabled = true;
            this.ddlCompany.Focus();
            this.lblNote.Text = "Note: To select a Company, 'Double Click' it or 'Click' it and press 'Enter'";
            this.lblNote.Visible = false;

            this.dtpDOC.Format = DateTimePickerFormat.Custom;
            this.dtpDOC.CustomFormat = "dd/MM/yyyy";
            this.dtpPension.Format = DateTimePickerFormat.Custom;
            this.dtpPension.CustomFormat = "dd/MM/yyyy";

            //Is First Index
            if (this.ddlCompany.Items.Count > 0)
            {
                // Selecting the first item fires SelectedIndexChanged, which fills the inputs for
                // that company.
                this.ddlCompany.SelectedIndex = 0;
                this.lblNote.Visible = true;
            }
            else
            {
                // With no companies to select, the form opens straight into create mode.
                this.btnCreateCompany_Click(btnCreateCompany, e);
            }
        }

        /// <summary>
        /// Click event of 'Select Company' button
        /// Enable/Disable tool strip
        /// Bind Companies
        /// Populate details in textboxes
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectCompany_Click(object sender, EventArgs e)
        {
            this.CleanUp(sender);
            this.BindCompanies(this.ddlCompany);
            this.ToggleInputs(true);
            //Enable Company input
            this.ddlCompany.Enabled = true;
            this.ddlCompany.Focus();
            this.lblError.Text = string.Empty;
            this.lblNote.Visible = true;
        }

        /// <summary>
        /// Click event of 'Create Company' button
        /// Enable/Disable tool strip
        /// Blank text boxes
        /// Make all text boxes editable
        /// Disable company dropdown box
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnCreateCompany_Click(object sender, EventArgs e)
        {
            this.CleanUp(sender);
            this.ClearTextBoxes();
            this.ToggleInputs(false);
            this.txtCompanyName.Focus();
            //Disable Company input
            this.ddlCompany.Enabled = false;
            // Fills region and office codes from the currently selected office as defaults for a
            // new company. This runs after ToggleInputs, because SetCode does nothing while the
            // office list is disabled.
            this.SetCode();
            this.lblError.Text = string.Empty;
            this.lblNote.Visible = false;
        }

        /// <summary>
        /// Click event of 'Save' button
        /// If company name typed, else 
        /// Any transaction selected from dropdown, else
        /// insert/update code executed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // If company name typed
            if (this.txtCompanyName.Text.Trim() == string.Empty)
            {
                this.lblError.Text = "Please enter the Company Name";
                this.txtCompanyName.Focus();
                return;
            }
            // If Address1 typed
            if (this.txtAddress1.Text.Trim() == string.Empty)
            {
                this.lblError.Text = "Please enter the Address1";
                this.txtAddress1.Focus();
                return;
            }
            // If City typed
            if (this.txtCity.Text.Trim() == string.Empty)
            {
                this.lblError.Text = "Please enter the City";
                this.txtCity.Focus();
                return;
            }
            // If State typed
            if (this.txtState.Text.Trim() == string.Empty)
            {
                this.lblError.Text = "Please enter the State";
                this.txtState.Focus();
                return;
            }

            // A company code is required. SetEPFCode converts it to a number, and IntegerTextBox
            // limits it to digits.
            if (this.txtCompanyCode.Text.Trim() == string.Empty)
            {
                this.lblError.Text = "Please enter the Company Code";
                this.txtCompanyCode.Focus();
                return;
            }

            InstantiateFacade();
            // Remember which company was being edited before the rebind below, so the main
            // window's caption can be refreshed if it names this company. An enabled list means
            // edit mode and a disabled list means create mode, which uses -1.
            int editedCompanyId = this.ddlCompany.Enabled ? (ddlCompany.SelectedItem as Company).Id : -1;
            if (_oFacade.InsertUpdateCompany(BuildCompany()))
            {
                // Clear the cached list so the rebind reloads it and picks up the inserted or
                // changed row.
                this._oCompanies = null;
                this.BindCompanies(this.ddlCompany);

                if (this.ddlCompany.Enabled)
                {
                    if (CurrentCompany != null)
                    {
                        if (CurrentCompany.Id.Equals(editedCompanyId))
                        {
                            Label lblCompany = this.ParentForm.Controls.Find("lblCompany", true)[0] as Label;
                            if (lblCompany != null)
                            {
                                lblCompany.Text = CurrentCompany.Name;
                            }
                        }
                    }
                    lblError.Text = "Company edited successfully";
                }
                else
                {
                    // After a create, switch the toolbar back to Select Company, because the form
                    // now returns to browsing.
                    this.CleanUp(this.btnSelectCompany);
                    lblError.Text = "Company created successfully";
                }
                this.ToggleInputs(true);
                this.ddlCompany.Enabled = true;
                this.ddlCompany.Focus();
            }
            else
            {
                this.lblError.Text = "Error in creating the Company";
            }
        }

        /// <summary>
        /// Epf office selected index changed
        /// Set regioncode and officecode from epf office object
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ddlEPFOffice_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCode();
        }

        /// <summary>
        /// Click event of edit buttton
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Editing keeps the company list enabled, and that enabled list is what marks the save
            // as an update.
            this.ToggleInputs(false);
            this.txtCompanyName.Focus();
        }

        /// <summary>
        /// Click event of delete button
        /// Dialog with title and buttons
        /// On allowing to delete, delete company
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //Confirmation
            if (
                MessageBox.Show("Are you sure want to Delete selected Company?",
                                 "Confirm Delete",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Question)
                                 == DialogResult.Yes)
            {
                InstantiateFacade();
                if (CurrentCompany != null)
                {
                    // If the company being deleted is the one the main window is working with,
                    // clear its name and id there first so the main window does not keep pointing
                    // at a removed row.
                    if (CurrentCompany.Id.Equals((ddlCompany.SelectedItem as Company).Id))
                    {
                        Label lblCompany = this.ParentForm.Controls.Find("lblCompany", true)[0] as Label;
                        Label _lblCompanyId = this.ParentForm.Controls.Find("lblCompanyId", true)[0] as Label;
                        if (lblCompany != null && _lblCompanyId != null)
                        {
                            lblCompany.Text = string.Empty;
                            _lblCompanyId.Text = string.Empty;
                        }
                    }
                }
                if (_oFacade.DeleteCompany((ddlCompany.SelectedItem as Company).Id))
                {
                    this._oCompanies = null;
                    this.BindCompanies(this.ddlCompany);
                    this.ClearTextBoxes();
                    this.BindTextBoxes();
                    this.lblError.Text = "Company deleted successfully";
                    this.ToggleInputs(true);
                    this.ddlCompany.Focus();
                }
            }
        }

        /// <summary>
        /// Company KeyDown Event
        /// Value Binding
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">KeyEventArgs</param>
        private void ddlCompany_KeyDown(object sender, KeyEventArgs e)
        {
            //If enter key is pressed, then bind company details.
            if (e.KeyCode == Keys.Return)
            {
                this.BindSelectedCompanyDetails();
            }
        }

        /// <summary>
        /// Company Name DoubleClick Event
        /// Value Binding
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">KeyEventArgs</param>
        private void ddlCompany_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.BindSelectedCompanyDetails();
        }

        /// <summary>
        /// Script for dropdown index change.
        /// Get company object and bind with inputs
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void ddlCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding the list can raise this event while it is empty, so the inputs are filled
            // only when items exist.
            if (this.ddlCompany.Items.Count > 0)
            {
                this.BindTextBoxes();
            }
        }

        /// <summary>
        /// On region, office or company code changes, EPFCode is recalculated
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtRegionCode_TextChanged(object sender, EventArgs e)
        {
            // Shared by the region, office, company code and extension boxes. Any one of them
            // changing rebuilds the account code.
            this.SetEPFCode();
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Uncheck all tool strip buttons,
        /// check the selected button
        /// </summary>
        /// <param name="sender">button</param>
        private void CleanUp(object sender)
        {
            // Makes the toolstrip behave like a radio group: only the clicked button stays
            // checked. Non-button items are skipped by comparing type names.
            foreach (ToolStripItem toolStripItem in this.tlsCompany.Items)
            {
                if (toolStripItem.GetType().Name == typeof(ToolStripButton).Name)
                {
                    if (sender.Equals(toolStripItem))
                    {
                        (toolStripItem as ToolStripButton).Checked = true;
                    }
                    else
                    {
                        (toolStripItem as ToolStripButton).Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Bind Selected Company Details
        /// </summary>
        private void BindSelectedCompanyDetails()
        {
            // The main window is found by its label names. Find(...)[0] assumes both labels exist,
            // and the form closes only after the selection is written there.
            Label lblCompany = this.ParentForm.Controls.Find("lblCompany", true)[0] as Label;
            Label _lblCompanyId = this.ParentForm.Controls.Find("lblCompanyId", true)[0] as Label;
            if (lblCompany != null && _lblCompanyId != null && ddlCompany.SelectedItem != null)
            {
                lblCompany.Text = (ddlCompany.SelectedItem as Company).Name;
                _lblCompanyId.Text = (ddlCompany.SelectedItem as Company).Id.ToString();


                this.Close();
            }
        }

        /// <summary>
        /// Populate text boxes with corresponding Company object values formated
        /// Called when transaction index changed and page load
        /// </summary>
        private void BindTextBoxes()
        {
            if (ddlCompany.SelectedItem != null && _oCompanies != null)
            {
                //Company Object
                Company _Company = _oCompanies.Find(delegate(Company company) { return company.Id == (ddlCompany.SelectedItem as Company).Id; });

                this.txtCompanyName.Text = _Company.Name;
                this.txtAddress1.Text = _Company.Address1;
                this.txtAddress2.Text = _Company.Address2;
                this.txtDistrict.Text = _Company.District;
                this.txtCity.Text = _Company.City;
                this.txtState.Text = _Company.State;
                this.txtRegionCode.Text = _Company.RegionCode;
                this.txtOfficeCode.Text = _Company.OfficeCode;
                this.txtCompanyCode.Text = _Company.CompanyCode;
                this.txtExtension.Text = _Company.Extension;
                this.txtCode.Text = _Company.EPFCode;
                this.ddlContribution.SelectedValue = _Company.ContributionId;
                this.ddlCalculationMethod.SelectedValue = _Company.CalculationMethodId;
                // The picker's checkbox shows whether the date is set. The value is assigned only
                // when a date exists, so an unset date leaves the previous value in the picker
                // while unchecked.
                this.dtpDOC.Checked = (_Company.DateOfCoverage != null);
                if (_Company.DateOfCoverage != null)
                {
                    this.dtpDOC.Value = Convert.ToDateTime(_Company.DateOfCoverage);
                }
                this.dtpPension.Checked = (_Company.ApplicableDateForPension != null);
                if (_Company.ApplicableDateForPension != null)
                {
                    this.dtpPension.Value = Convert.ToDateTime(_Company.ApplicableDateForPension);
                }
                this.lblError.Text = string.Empty;
            }
        }

        /// <summary>
        /// Set epfcode
        /// </summary>
        private void SetEPFCode()
        {
            // Builds region/office/company/extension, padding the company code to 7 digits and the
            // extension to 3. For example region "AB", office "123", company "45" and extension
            // "6" give "AB/123/0000045/006". With an empty extension the code ends in "/000", and
            // with an empty company code it ends in "/0000000". With an empty office code only the
            // region is kept, and with an empty region the whole code is empty.
            this.txtCode.Text = this.txtRegionCode.Text != string.Empty
                ? this.txtRegionCode.Text
                    + (this.txtOfficeCode.Text != string.Empty
                    ? "/" + this.txtOfficeCode.Text
                        + (this.txtCompanyCode.Text != string.Empty
                        ? "/" + Convert.ToInt32(this.txtCompanyCode.Text).ToString("0000000")
                            + (this.txtExtension.Text != string.Empty
                            ? "/" + Convert.ToInt32(this.txtExtension.Text).ToString("000")
                            : "/000")
                        : "/0000000")
                    : string.Empty)
                : string.Empty
                ;
        }

        /// <summary>
        /// Set rergion code and office code
        /// </summary>
        private void SetCode()
        {
            // SetCode runs on every office change, including during binding. The Enabled check
            // limits it to create and edit modes, so browsing an existing company does not
            // overwrite its stored region and office codes.
            if (ddlEPFOffice.SelectedItem != null && _oEPFOffices != null && ddlEPFOffice.Enabled)
            {
                //EPF Office Object
                EPFOffice _EPFOffice
                    = _oEPFOffices.Find(delegate(EPFOffice office) { return office.Id == (ddlEPFOffice.SelectedItem as EPFOffice).Id; });
                this.txtRegionCode.Text = _EPFOffice.RegionCode;
                this.txtOfficeCode.Text = _EPFOffice.OfficeCode;
            }
        }

        /// <summary>
        /// Clears all text boxes
        /// </summary>
        private void ClearTextBoxes()
        {
            this.txtCompanyName.Text = string.Empty;
            this.txtAddress1.Text = string.Empty;
            this.txtAddress2.Text = string.Empty;
            this.txtDistrict.Text = string.Empty;
            this.txtCity.Text = string.Empty;
            this.txtState.Text = string.Empty;
            this.txtRegionCode.Text = string.Empty;
            this.txtOfficeCode.Text = string.Empty;
            this.txtCompanyCode.Text = string.Empty;
            this.txtExtension.Text = string.Empty;
            this.txtCode.Text = string.Empty;
            this.dtpDOC.Checked = false;
            this.dtpPension.Checked = false;
            this.lblError.Text = string.Empty;
        }

        /// <summary>
        /// Inputs will be readonly or editable
        /// </summary>
        /// <param name="isReadOnly">Is Readonly flag</param>
        private void ToggleInputs(bool isReadOnly)
        {
            this.txtCompanyName.ReadOnly = isReadOnly;
            this.txtAddress1.ReadOnly = isReadOnly;
            this.txtAddress2.ReadOnly = isReadOnly;
            this.txtDistrict.ReadOnly = isReadOnly;
            this.txtCity.ReadOnly = isReadOnly;
            this.txtState.ReadOnly = isReadOnly;
            this.txtRegionCode.ReadOnly = isReadOnly;
            this.txtOfficeCode.ReadOnly = isReadOnly;
            this.txtCompanyCode.ReadOnly = isReadOnly;
            this.txtExtension.ReadOnly = isReadOnly;
            this.ddlEPFOffice.Enabled = !isReadOnly;
            this.ddlContribution.Enabled = !isReadOnly;
            this.ddlCalculationMethod.Enabled = !isReadOnly;
            this.dtpDOC.Enabled = !isReadOnly;
            this.dtpPension.Enabled = !isReadOnly;
            // With no company in the list there is nothing to edit or delete.
            this.btnEdit.Enabled = isReadOnly && this.ddlCompany.Items.Count > 0;
            this.btnDelete.Enabled = isReadOnly && this.ddlCompany.Items.Count > 0;
            this.btnSave.Enabled = !isReadOnly;
            this.imgHelpCalculationMethod.Enabled = !isReadOnly;
        }

        /// <summary>
        /// Build company object from form
        /// </summary>
        /// <returns>Company</returns>
        private Company BuildCompany()
        {
            Company _Company = new Company();
            // The enabled state of the company list is the only signal of edit versus create.
            // Create disables the list, so its Id stays -1 for the facade to treat as a new
            // record.
            if (this.ddlCompany.Enabled)
            {
                _Company.Id = (int)this.ddlCompany.SelectedValue;
            }
            else
            {
                _Company.Id = -1;
            }

            _Company.Name = this.txtCompanyName.Text.Trim();
            _Company.Address1 = this.txtAddress1.Text.Trim();
            _Company.Address2 = this.txtAddress2.Text.Trim();
            _Company.District = this.txtDistrict.Text.Trim();
            _Company.City = this.txtCity.Text.Trim();
            _Company.State = this.txtState.Text.Trim();
            // Joins the non-blank parts with commas, dropping each part's own trailing commas
            // first. For example "12 Main St,", "" , "Pune", "MH" gives "12 Main St,Pune,MH".
            // District is not part of the joined address.
            _Company.Address = 
                (_Company.Address1.TrimEnd(',').Length <= 0 ? string.Empty : _Company.Address1.TrimEnd(',') + ",")
                + (_Company.Address2.TrimEnd(',').Length <= 0 ? string.Empty : _Company.Address2.TrimEnd(',') + ",")
                + (_Company.City.TrimEnd(',').Length <= 0 ? string.Empty : _Company.City.TrimEnd(',') + ",")
                + (_Company.State.TrimEnd(',').Length <= 0 ? string.Empty : _Company.State.TrimEnd(','))
                ;
            // The last part is added without a comma, but when State is empty a trailing comma can
            // be left from City. This strips the trailing commas so the joined address never ends
            // in one.
            _Company.Address = _Company.Address.TrimEnd(',').TrimEnd(',').TrimEnd(',').TrimEnd(',');
            _Company.RegionCode = this.txtRegionCode.Text;
            _Company.OfficeCode = this.txtOfficeCode.Text;
            _Company.CompanyCode = this.txtCompanyCode.Text;
            _Company.Extension = this.txtExtension.Text;
            _Company.EPFCode = this.txtCode.Text;
            _Company.ContributionId = (int)this.ddlContribution.SelectedValue;
            _Company.CalculationMethodId = (int)this.ddlCalculationMethod.SelectedValue;
            // An unchecked picker leaves the date unset on the new object, so clearing the
            // checkbox removes the date on save.
            if (this.dtpDOC.Checked) { _Company.DateOfCoverage = this.dtpDOC.Value; }
            if (this.dtpPension.Checked) { _Company.ApplicableDateForPension = this.dtpPension.Value; }
            return _Company;
        }

        #endregion

        #region CalculationMethodHelp
        /// <summary>
        /// Calculation Method Help popup form
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void imgHelpCalculationMethod_Click(object sender, EventArgs e)
        {
            // Opened as a separate non-modal window under the same main window.
            Form _OpenCalculationMethod = new frmCalculationMethodHelp((frmMain)this.MdiParent);
            _OpenCalculationMethod.Show();
        }
        #endregion
    }
}
