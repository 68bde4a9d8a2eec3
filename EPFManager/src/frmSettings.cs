/*
 * Lets the user view, create, edit and delete contribution rate records listed in ddlContribution,
 * with the right-hand boxes mirroring the selected record. The form switches between a read-only
 * view mode and an editing mode through ToggleInputs. ddlContribution.Enabled doubles as the
 * create/edit flag: disabled means a new record, which BuildContribution sends with Id -1, and
 * enabled means the selected record is being changed. Saves and deletes go through _oFacade after
 * InstantiateFacade. _oContributions is then cleared and the list rebound before BindTextBoxes
 * copies the matching record back into the boxes.
 */
using System;
using System.Windows.Forms;
using EPFManagerLibrary;

namespace EPFManager
{
    public partial class frmSettings : EPFForms
    {
        /// <summary>
        /// Makes the form an MDI child of the given main window. The Load handler is attached here
        /// because InitializeComponent wires no Load event.
        /// </summary>
        public frmSettings(frmMain parent)
        {
            InitializeComponent();
            MdiParent = parent;
            Load += new EventHandler(frmSettings_Load);

        }

        /// <summary>
        /// With at least one stored contribution the form opens in view mode on the selected
        /// record. With none, it goes straight into create mode by calling the New button's handler
        /// directly.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            lblErrorMessage.Text = string.Empty;
            BindContributions(ddlContribution);
            if (ddlContribution.Items.Count > 0)
            {
                ToggleInputs(true);
                BindTextBoxes();
                ddlContribution.Enabled = true;
                ddlContribution.Focus();
            }
            else
            {
                btnCreateContributionRate_Click(btnCreateContributionRate, e);
            }
        }
        /// <summary>
        /// Enters create mode. The toolbar button is marked checked, every box is blanked and
        /// unlocked, and the list is disabled, so BuildContribution assigns Id -1 and btnSave
        /// reports a creation.
        /// </summary>
        private void btnCreateContributionRate_Click(object sender, EventArgs e)
        {
            CleanUp(sender);
            ClearTextBoxes();
            ToggleInputs(false);
            txtContributionName.Focus();
            ddlContribution.Enabled = false;
            lblErrorMessage.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Fields are checked in form order and only for blank text; the first blank one gets
            // the message and focus, and the save stops. Values are not range-checked. The name is
            // trimmed only for this check, so BuildContribution stores it with any surrounding
            // spaces.
            if(txtContributionName.Text.Trim()==string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Contribution Name";
                txtContributionName.Focus();
                return;
            }
            else if (txtEmployeeEPFShare.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Employee EPF Share";
                txtEmployeeEPFShare.Focus();
                return;
            }
            else if (txtEmployerEPFShare.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Employer EPF Share";
                txtEmployerEPFShare.Focus();
                return;
            }
            else if (txtEmployerEPSShare.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Employer EPS Share";
                txtEmployerEPSShare.Focus();
                return;
            }
            else if (txtWagesCieling.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Wages Cieling";
                txtWagesCieling.Focus();
                return;
            }
            else if (txtPhysicallyDisabledWagesCieling.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Physically Disabled Wages Cieling";
                txtPhysicallyDisabledWagesCieling.Focus();
                return;
            }
            else if (txtEDLIContribution.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the EDLI Contribution";
                txtEDLIContribution.Focus();
                return;
            }
            else if (txtEPFAdminCharges.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the EPF Admin Charges";
                txtEPFAdminCharges.Focus();
                return;
            }
            else if (txtEDLIAdminCharges.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the EDLI Admin Charges";
                txtEDLIAdminCharges.Focus();
                return;
            }
            else if (txtMinEPFAdminCharges.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Minimum EPF Admin Charges";
                txtMinEPFAdminCharges.Focus();
                return;
            }
            else if (txtMinEDLIAdminCharges.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Minimum EDLI Admin Charges";
                txtMinEDLIAdminCharges.Focus();
                return;
            }
            else if (txtRoundOfDigits.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Round Off Value";
                txtRoundOfDigits.Focus();
                return;
            }

            /**To Update or Add the Contribution**/
            InstantiateFacade();
            // On success _oContributions is nulled before rebinding, which discards the list that
            // BindTextBoxes searches by Id.
            if (_oFacade.InsertUpdateContribution(BuildContribution()))
            {
                _oContributions = null;
                BindContributions(ddlContribution);
                // The message is chosen before ddlContribution is re-enabled below; moving that
                // line above this test would report every new record as edited.
                if (ddlContribution.Enabled)
                {
                    lblErrorMessage.Text = "Contribution edited successfully";
                }
                else
                {
                    lblErrorMessage.Text = "Contribution created successfully";
                }
                ToggleInputs(true);
                ddlContribution.Enabled = true;
                ddlContribution.Focus();
            }
            else
            {
                // A false result leaves the form in editing mode with the typed values intact, so
                // the user can correct them and save again.
                lblErrorMessage.Text = "Error in creating the Contribution";
            }
        }
        /// <summary>
        /// Unlocks the boxes but leaves ddlContribution enabled, which makes the following save an
        /// update of the selected record rather than a new one.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            ToggleInputs(false);
            txtContributionName.Focus();
        }
        /// <summary>
        /// Deletes the selected record only after a Yes answer; a No answer changes nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure want to Delete selected Contribution?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                InstantiateFacade();
                if (_oFacade.DeleteContribution((ddlContribution.SelectedItem as Contribution).Id))
                {
                    _oContributions = null;
                    BindContributions(ddlContribution);
                    // If records remain, the list's current selection is shown in view mode; if
                    // the last one was removed, the form drops into create mode.
                    if (ddlContribution.Items.Count > 0)
                    {
                        BindTextBoxes();
                        ToggleInputs(true);
                        ddlContribution.Focus();
                    }
                    else
                    {
                        btnCreateContributionRate_Click(btnCreateContributionRate, e);
                    }
                    // Set after the branch because both BindTextBoxes and the create handler can
                    // clear lblErrorMessage; set earlier, the message would be wiped.
                    lblErrorMessage.Text = "Contribution deleted successfully";
                }
            }
        }
        /// <summary>
        /// Any change of selection drops the previous status message and reloads the boxes.
        /// </summary>
        private void ddlContribution_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblErrorMessage.Text = string.Empty;
            BindTextBoxes();
        }
        /// <summary>
        /// Checks the toolbar button that raised the event and unchecks every other ToolStripButton
        /// on tlsSettings. The match is on the exact type name, so subclasses of ToolStripButton
        /// are skipped.
        /// </summary>
        private void CleanUp(object sender)
        {
            foreach (ToolStripItem _ToolStripItem in tlsSettings.Items)
            {
                if (_ToolStripItem.GetType().Name == typeof(ToolStripButton).Name)
                {
                    if (sender.Equals(_ToolStripItem))
                    {
                        (_ToolStripItem as ToolStripButton).Checked = true;
                    }
                    else
                    {
                        (_ToolStripItem as ToolStripButton).Checked = false;
                    }
                }
            }

        }
        /// <summary>
        /// Copies the selected record into the boxes by looking up its Id in _oContributions rather
        /// than reading the list item's own fields. It does nothing when no item is selected, the
        /// list is null or no record has that Id, and the boxes then keep their previous contents.
        /// </summary>
        private void BindTextBoxes()
        {
            if (ddlContribution.SelectedItem != null)
            {
                if (_oContributions != null)
                {
                    Contribution _Contribution = _oContributions.Find(delegate(Contribution _Contribution_Local) { return _Contribution_Local.Id == (ddlContribution.SelectedItem as Contribution).Id; });
                    if (_Contribution != null)
                    {
                        txtContributionName.Text = _Contribution.Name;
                        txtEmployeeEPFShare.Value = _Contribution.EmployeeEPFShare;
                        txtEmployerEPFShare.Value = _Contribution.EmployerEPFShare;
                        txtEmployerEPSShare.Value = _Contribution.EmployerEPSShare;
                        txtWagesCieling.Value = _Contribution.WageCieling;
                        txtPhysicallyDisabledWagesCieling.Value = _Contribution.DisabledWageCieling;
                        txtEDLIContribution.Value = _Contribution.EDLIContribution;
                        txtEPFAdminCharges.Value = _Contribution.EPFAdmnCharges;
                        txtEDLIAdminCharges.Value = _Contribution.EDLIAdmnCharges;
                        txtMinEPFAdminCharges.Value = _Contribution.MinEPFAdmnCharges;
                        txtMinEDLIAdminCharges.Value = _Contribution.MinEDLIAdmnCharges;
                        txtRoundOfDigits.Value = _Contribution.RoundOffDigit;
                        lblErrorMessage.Text = string.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Clears Text rather than Value, leaving each box blank so btnSave's empty-text checks
        /// catch any field the user skips.
        /// </summary>
        private void ClearTextBoxes()
        {
            txtContributionName.Text = string.Empty;
            txtEmployeeEPFShare.Text = string.Empty;
            txtEmployerEPFShare.Text = string.Empty;
            txtEmployerEPSShare.Text = string.Empty;
            txtWagesCieling.Text = string.Empty;
            txtPhysicallyDisabledWagesCieling.Text = string.Empty;
            txtEDLIContribution.Text = string.Empty;
            txtEPFAdminCharges.Text = string.Empty;
            txtEDLIAdminCharges.Text = string.Empty;
            txtMinEPFAdminCharges.Text = string.Empty;
            txtMinEDLIAdminCharges.Text = string.Empty;
            txtRoundOfDigits.Text = string.Empty;
            lblErrorMessage.Text = string.Empty;
        }
        /// <summary>
        /// true is view mode: boxes locked, Edit and Delete enabled, Save disabled, and the New
        /// toolbar button unchecked. false is editing mode, the reverse for boxes and buttons, with
        /// the toolbar button keeping its current state.
        /// </summary>
        private void ToggleInputs(bool isReadOnly)
        {
            txtContributionName.ReadOnly = isReadOnly;
            txtEmployeeEPFShare.ReadOnly = isReadOnly;
            txtEmployerEPFShare.ReadOnly = isReadOnly;
            txtEmployerEPSShare.ReadOnly = isReadOnly;
            txtWagesCieling.ReadOnly = isReadOnly;
            txtPhysicallyDisabledWagesCieling.ReadOnly = isReadOnly;
            txtEDLIContribution.ReadOnly = isReadOnly;
            txtEPFAdminCharges.ReadOnly = isReadOnly;
            txtEDLIAdminCharges.ReadOnly = isReadOnly;
            txtMinEPFAdminCharges.ReadOnly = isReadOnly;
            txtMinEDLIAdminCharges.ReadOnly = isReadOnly;
            txtRoundOfDigits.ReadOnly = isReadOnly;

            btnEdit.Enabled = isReadOnly;
            btnDelete.Enabled = isReadOnly;
            btnSave.Enabled = (!isReadOnly);
            if (isReadOnly)
            {
                btnCreateContributionRate.Checked = false;
            }
        }
        /// <summary>
        /// Builds the record passed to InsertUpdateContribution from the boxes' current values.
        /// </summary>
        private Contribution BuildContribution()
        {
            Contribution _Contribution = new Contribution();
            // An enabled list means an existing record is being edited, so its Id comes from the
            // list's SelectedValue. A disabled list means create mode, which gets Id -1.
            if (ddlContribution.Enabled)
            {
                _Contribution.Id = (int)ddlContribution.SelectedValue;
            }
            else
            {
                _Contribution.Id = -1;
            }
            _Contribution.Name = txtContributionName.Text;
            _Contribution.EmployeeEPFShare = txtEmployeeEPFShare.Value;
            _Contribution.EmployerEPFShare = txtEmployerEPFShare.Value;
            _Contribution.EmployerEPSShare = txtEmployerEPSShare.Value;
            _Contribution.WageCieling = txtWagesCieling.Value;
            _Contribution.DisabledWageCieling = txtPhysicallyDisabledWagesCieling.Value;
            _Contribution.EDLIContribution = txtEDLIContribution.Value;
            _Contribution.EPFAdmnCharges = txtEPFAdminCharges.Value;
            _Contribution.EDLIAdmnCharges = txtEDLIAdminCharges.Value;
            _Contribution.MinEPFAdmnCharges = txtMinEPFAdminCharges.Value;
            _Contribution.MinEDLIAdmnCharges = txtMinEDLIAdminCharges.Value;
            _Contribution.RoundOffDigit = txtRoundOfDigits.Value;
            return _Contribution;
        }
    }
}
