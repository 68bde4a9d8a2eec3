/*
 * Runs the employee maintenance screen inside an MDI window, with a list box of employees on the
 * left and an editor on the right. The editor is either read-only, showing the selected employee,
 * or editable, for creating or editing one. ToggleInputs switches between those states,
 * BindTextBoxes copies the selected employee from _oEmployees into the controls, and BuildEmployee
 * reads the controls back into an Employee for the facade. Whether the list box is enabled doubles
 * as the create/edit flag: create mode disables it and edit mode leaves it enabled. After a
 * successful save or delete, _oEmployees is set to null, the list is rebound and the screen
 * returns to read-only view.
 */
using System;
using System.Windows.Forms;
using EPFManagerLibrary;

namespace EPFManager
{
    public partial class frmEmployee : EPFForms
    {

        #region Constructor

        /// <summary>
        /// Sets the MDI parent so the form opens inside the main window. The Load handler is
        /// attached here, not in the designer file, so removing this line would leave every list
        /// unbound.
        /// </summary>
        public frmEmployee(frmMain parent)
        {
            InitializeComponent();

            this.MdiParent = parent;

            this.Load += new EventHandler(frmEmployee_Load);
        }

        #endregion

        #region Events

        private void frmEmployee_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text the designer puts in the error label.
            lblErrorMessage.Text = string.Empty;

            // The lists are bound before any employee is shown, because BindTextBoxes sets
            // SelectedValue on the gender, marital status and relieve reason boxes, and
            // ClearTextBoxes sets their SelectedIndex to 0.
            BindEmployees(ddlEmployee);
            BindGender(ddlGender);
            BindMaritalStatus(ddlMaritalStatus);
            BindRelieveReason(ddlReleivingReason);

            dtpEndDate.Format = DateTimePickerFormat.Custom;
            dtpEndDate.CustomFormat = "dd/MM/yyyy";

            dtpStartDate.Format = DateTimePickerFormat.Custom;
            dtpStartDate.CustomFormat = "dd/MM/yyyy";

            dtpDOB.Format = DateTimePickerFormat.Custom;
            dtpDOB.CustomFormat = "dd/MM/yyyy";

            // The label sits just left of the code box, so the user sees the company EPF code and
            // a slash, then types the employee part, which the designer limits to seven
            // characters.
            lblCompanyCode.Text = CurrentCompany.EPFCode + "/";

            // With at least one employee the form opens read-only. ToggleInputs runs first, so
            // BindTextBoxes finds the end date picker disabled and keeps the relieve reason box
            // disabled. With no employees it goes straight to create mode.
            if (ddlEmployee.Items.Count > 0)
            {
                ToggleInputs(true);
                BindTextBoxes();
                ddlEmployee.Enabled = true;
                ddlEmployee.Focus();
            }
            else
            {
                btnCreateEmployee_Click(btnCreateEmployee, e);
            }

        }

        private void btnCreateEmployee_Click(object sender, EventArgs e)
        {
            // Marks New Employee as the checked tool strip button, then blanks the editor and
            // makes it editable.
            CleanUp(sender);
            
            ClearTextBoxes();
            ToggleInputs(false);

            txtEmployeeName.Focus();

            // Disabling the list is what marks create mode: while it is disabled, Save reports a
            // creation and BuildEmployee sends Id -1.
            ddlEmployee.Enabled = false;
            lblErrorMessage.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order and stop at the first failure, which puts a message in the red
            // label and focus on the field: name, father or husband name, salary, end date against
            // start date, then EPF code.
            if (txtEmployeeName.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Employee Name";
                txtEmployeeName.Focus();
                return;
            }

            if (txtFatherOrHusbandName.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Father or Husband Name";
                txtFatherOrHusbandName.Focus();
                return;
            }

            decimal salary;
            // ClearTextBoxes empties the salary box, so a new employee cannot be saved until a
            // parseable amount is typed; BuildEmployee converts the same trimmed text again.
            if (!decimal.TryParse(txtSalary.Text.Trim(), out salary))
            {
                lblErrorMessage.Text = "Please enter the Salary";
                txtSalary.Focus();
                return;
            }

            if (dtpEndDate.Checked)
            {
                // The end date must be strictly later than the start date, so the same day is
                // rejected. Only the dates are compared, not the pickers' times of day.
                if (dtpEndDate.Value.Date.CompareTo(dtpStartDate.Value.Date) <= 0)
                {
                    lblErrorMessage.Text = "End Date should be greater than Start Date";
                    dtpEndDate.Focus();
                    return;
                }
            }

            if (txtCode.Text.Trim() == string.Empty)
            {
                lblErrorMessage.Text = "Please enter the Employee EPF Code";
                txtCode.Focus();
                return;
            }

            InstantiateFacade();
            // Only a true result counts as success. On false the editor stays editable, so the
            // user can correct the input and save again.
            if (_oFacade.InsertUpdateEmployee(BuildEmployee()))
            {
                //Re-bind the latest EMployee list
                _oEmployees = null;
                BindEmployees(ddlEmployee);

                // The list box's enabled state still tells create from edit here. Both paths end
                // in read-only view with the list enabled again.
                if (ddlEmployee.Enabled)
                {
                    lblErrorMessage.Text = "Employee edited successfully";
                }
                else
                {
                    lblErrorMessage.Text = "Employee created successfully";
                }

                this.ToggleInputs(true);
                ddlEmployee.Enabled = true;
                ddlEmployee.Focus();

                return;
            }
            else
            {
                lblErrorMessage.Text = "Error in creating the Employee";
            }
        }

        /// <summary>
        /// Unlike New Employee, this keeps the list box enabled and the current values, so
        /// BuildEmployee sends the selected employee's Id and Save reports an edit.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            ToggleInputs(false);

            txtEmployeeName.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes. A false result from the facade leaves
            // the list and the message as they were.
            if (MessageBox.Show("Are you sure want to Delete selected Employee?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                InstantiateFacade();


                if (_oFacade.DeleteEmployee((ddlEmployee.SelectedItem as Employee).Id))
                {
                    _oEmployees = null;
                    BindEmployees(ddlEmployee);
                    // If the deleted employee was the last one, the form falls into create mode.
                    // That path blanks the message, which is why the success text is set
                    // afterwards.
                    if (ddlEmployee.Items.Count > 0)
                    {
                        BindTextBoxes();
                        ToggleInputs(true);
                        ddlEmployee.Focus();
                    }
                    else
                    {
                        btnCreateEmployee_Click(btnCreateEmployee, e);
                    }

                    lblErrorMessage.Text = "Employee deleted successfully";
                }
            }
        }

        /// <summary>
        /// Changing the selection drops any old message and reloads the editor, overwriting unsaved
        /// edits.
        /// </summary>
        private void ddlEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblErrorMessage.Text = string.Empty;
            BindTextBoxes();
        }

        /// <summary>
        /// Handles the ValueChanged event of the dtpEndDate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dtpEndDate_ValueChanged(object sender, EventArgs e)
        {
            // The relieve reason only applies when an end date is set, so its box is enabled only
            // while the end date picker is checked.
            if (dtpEndDate.Checked)
            {
                ddlReleivingReason.Enabled = true;
            }
            else
            {
                ddlReleivingReason.Enabled = false;
            }
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Checks the tool strip button that raised the event and unchecks every other
        /// ToolStripButton on the strip; items of other types are left alone.
        /// </summary>
        private void CleanUp(object sender)
        {
            foreach (ToolStripItem oItem in tlsEmployee.Items)
            {
                if (oItem.GetType().Name == typeof(ToolStripButton).Name)
                {
                    if (sender.Equals(oItem))
                    {
                        (oItem as ToolStripButton).Checked = true;
                    }
                    else
                    {
                        (oItem as ToolStripButton).Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no item is selected, when _oEmployees is null, or when no employee in
        /// it has the selected Id.
        /// </summary>
        private void BindTextBoxes()
        {
            Employee oEmployee;
            if (ddlEmployee.SelectedItem != null && _oEmployees != null)
            {
                oEmployee = _oEmployees.Find(
                     delegate(EPFManagerLibrary.Employee _Employee)
                     {
                         return _Employee.Id == (ddlEmployee.SelectedItem as Employee).Id;
                     }
                     );

                if (oEmployee != null)
                {
                    txtEmployeeName.Text = oEmployee.Name;
                    txtCode.Text = oEmployee.Code;
                    txtFatherOrHusbandName.Text = oEmployee.FatherOrHusbandName;
                    // "F" selects Father and "H" selects Husband. A null or empty flag defaults to
                    // Father, and any other value leaves both buttons as they were.
                    if (!string.IsNullOrEmpty(oEmployee.FatherOrHusbandFlag))
                    {
                        if (oEmployee.FatherOrHusbandFlag == "F")
                        {
                            rbnFather.Checked = true;
                        }
                        else if (oEmployee.FatherOrHusbandFlag == "H")
                        {
                            rbnHusband.Checked = true;
                        }
                    }
                    else
                    {
                        rbnFather.Checked = true;
                    }
                    ddlGender.SelectedValue = oEmployee.GenderId;

                    // A null date is shown by unchecking the picker's check box. When a date
                    // exists, the picker is checked before its value is set.
                    if (oEmployee.DateOfBirth != null)
                    {
                        dtpDOB.Checked = true;
                        dtpDOB.Value = Convert.ToDateTime(oEmployee.DateOfBirth);
                    }
                    else
                    {
                        dtpDOB.Checked = false;
                    }

                    ddlMaritalStatus.SelectedValue = oEmployee.MaritalStatusId;
                    rbnIsPhysicallyDisabledYes.Checked = oEmployee.IsPhysicallyDisabled;
                    rbnIsPhysicallyDisabledNo.Checked = !oEmployee.IsPhysicallyDisabled;
                    txtSalary.Text = oEmployee.Salary.ToString();                                        
                    dtpStartDate.Value  = oEmployee.EffectiveStartDate;

                    if (oEmployee.EffectiveEndDate != null)
                    {
                        dtpEndDate.Checked = true;
                        dtpEndDate.Value = Convert.ToDateTime(oEmployee.EffectiveEndDate);
                        // In read-only view the end date picker is disabled, so the relieve reason
                        // box stays disabled too; it becomes editable only together with the
                        // editor.
                        ddlReleivingReason.Enabled = dtpEndDate.Enabled;
                        if (oEmployee.RelieveReasonId != null)
                        {
                            ddlReleivingReason.SelectedValue = oEmployee.RelieveReasonId;
                        }
                    }
                    else
                    {
                        dtpEndDate.Checked = false;
                        ddlReleivingReason.Enabled = false;
                    }

                    lblErrorMessage.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Resets the editor for a new employee: Father and No are selected, the start date is
        /// today, the optional dates are unchecked and each combo box shows its first entry.
        /// Setting SelectedIndex to 0 requires every combo box to hold at least one item.
        /// </summary>
        private void ClearTextBoxes()
        {
            txtEmployeeName.Text = string.Empty;
            txtFatherOrHusbandName.Text = string.Empty;
            rbnFather.Checked = true;
            rbnHusband.Checked = false;
            rbnIsPhysicallyDisabledNo.Checked = true;
            rbnIsPhysicallyDisabledYes.Checked = false;
            dtpDOB.Checked = false;
            ddlGender.SelectedIndex = 0;
            ddlMaritalStatus.SelectedIndex = 0;
            ddlReleivingReason.SelectedIndex = 0;
            txtSalary.Text = string.Empty;
            txtCode.Text = string.Empty;
            dtpStartDate.Value = DateTime.Today;
            dtpEndDate.Checked = false;
            ddlReleivingReason.Enabled = false;
        }

        /// <summary>
        /// true gives the read-only view: text boxes are read-only, other inputs and Save are
        /// disabled, and Edit and Delete are enabled; false gives the reverse. The relieve reason
        /// box is always disabled in the view and, when editable, follows the end date check box.
        /// </summary>
        private void ToggleInputs(bool isReadOnly)
        {
            txtEmployeeName.ReadOnly = isReadOnly;
            txtCode.ReadOnly = isReadOnly;
            txtFatherOrHusbandName.ReadOnly = isReadOnly;
            rbnFather.Enabled = !isReadOnly;
            rbnHusband.Enabled = !isReadOnly;
            rbnIsPhysicallyDisabledNo.Enabled = !isReadOnly;
            rbnIsPhysicallyDisabledYes.Enabled = !isReadOnly;
            ddlGender.Enabled = !isReadOnly;
            ddlMaritalStatus.Enabled = !isReadOnly;
            dtpDOB.Enabled = !isReadOnly;
            txtSalary.ReadOnly = isReadOnly;
            dtpStartDate.Enabled = !isReadOnly;
            dtpEndDate.Enabled = !isReadOnly;

            if (isReadOnly)
            {
                ddlReleivingReason.Enabled = !isReadOnly;
            }
            else
            {
                ddlReleivingReason.Enabled = dtpEndDate.Checked;
            }

            btnEdit.Enabled = isReadOnly;
            btnDelete.Enabled = isReadOnly;
            btnSave.Enabled = !isReadOnly;

            // Leaving edit mode also unchecks New Employee, which CleanUp checked when create mode
            // began.
            if (isReadOnly)
                btnCreateEmployee.Checked = false;
        }

        /// <summary>
        /// Reads the validated controls into a new Employee. Unchecked date pickers become null,
        /// and a null end date also makes the relieve reason null.
        /// </summary>
        private Employee BuildEmployee()
        {
            Employee oEmployee = new Employee();

            // An enabled list means edit mode, so the selected item's value is the Id; in create
            // mode the Id is -1.
            if (ddlEmployee.Enabled)
            {
                oEmployee.Id = (int)ddlEmployee.SelectedValue;
            }
            else
            {
                oEmployee.Id = -1;
            }

            oEmployee.Name = txtEmployeeName.Text.Trim();

            oEmployee.Code = txtCode.Text.Trim();

            oEmployee.FatherOrHusbandName = txtFatherOrHusbandName.Text.Trim();

            oEmployee.FatherOrHusbandFlag = rbnFather.Checked ? "F" : "H";

            oEmployee.IsPhysicallyDisabled = rbnIsPhysicallyDisabledYes.Checked;

            // Convert.ToInt32 turns a null SelectedValue into 0.
            oEmployee.GenderId = Convert.ToInt32 (ddlGender.SelectedValue);

            if (dtpDOB.Checked)
            {
                oEmployee.DateOfBirth = dtpDOB.Value;
            }
            else
            {
                oEmployee.DateOfBirth = null;
            }

            oEmployee.MaritalStatusId = Convert.ToInt32(ddlMaritalStatus.SelectedValue);

            // This text already passed decimal.TryParse in btnSave_Click, and both calls work on
            // the same trimmed string.
            oEmployee.Salary = Convert.ToDecimal(txtSalary.Text.Trim());

            oEmployee.EffectiveStartDate = dtpStartDate.Value;

            if (dtpEndDate.Checked)
            {
                oEmployee.EffectiveEndDate = dtpEndDate.Value;
                oEmployee.RelieveReasonId = Convert.ToInt32(ddlReleivingReason.SelectedValue);
            }
            else
            {
                oEmployee.EffectiveEndDate = null;
                oEmployee.RelieveReasonId = null;
            }

            // The company comes from CompanyId, not from any input on this form.
            oEmployee.CompanyId = CompanyId;

            return oEmployee;
        }

        #endregion

    }
}
