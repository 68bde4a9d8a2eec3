/*
 * Handles the monthly wage and EPF entry for one company. The user picks a month, year,
 * contribution scheme and calculation method, and BindData fills a grid with one row per employee
 * plus a block of account totals. The grid is rebuilt in code with fixed columns (0 name label, 1
 * wage, 2 employee EPF, 3 employer EPF, 4 employer EPS, 5 leaving date, 6 leaving reason), and
 * every calculation and the save routine find cells by those column numbers.
 * PopulateEmployeeEmployerShares derives a row's three shares from its wage, PopulateTotals sums
 * the grid into the account boxes, and the parameterless PopulateTotals adds those into the
 * challan total. Most change handlers recalculate only after IsPageLoaded is set at the end of
 * Load, and btnSave_Click serialises grid and totals into two XML strings for the facade.
 */
using CustomControls;
using EPFManagerLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace EPFManager
{
    public partial class frmWagesEntry : EPFForms
    {
        /// <summary>
        /// Starts true and is cleared when the loaded period has no stored AccountNo1 or has any
        /// employee row without an EntryId. While it is false, PopulateTotals recalculates even
        /// without isChange, and the not-saved banner is shown.
        /// </summary>
        private bool IsWagesSaved = true;
        /// <summary>
        /// Set only at the end of the first Load. Until then the selection and text handlers skip
        /// recalculation, so binding the drop-downs and the first grid does not overwrite stored
        /// shares.
        /// </summary>
        private bool IsPageLoaded = false;
        /// <summary>
        /// Scheme looked up from _oContributions whenever the contribution selection changes. It
        /// supplies the percentages, wage ceilings, minimum charges and RoundOffDigit used by every
        /// calculation and rounding below, so it has to be set before BindData rounds any value.
        /// </summary>
        Contribution _oCurrentContribution;
        /// <summary>
        /// Id of the selected calculation method. It stays -1 until a method is selected, which
        /// sends both calculations to their default branch (all shares on the full wage).
        /// </summary>
        private int calculationMethodId = -1;

        /// <summary>
        /// Builds the designer controls, makes the form an MDI child of the given main form and
        /// wires Load here, since the designer code does not.
        /// </summary>
        public frmWagesEntry(frmMain parent)
        {
            this.InitializeComponent();
            MdiParent = parent;
            Load += new EventHandler(this.frmWagesEntry_Load);
        }

        /// <summary>
        /// Clears the designer's placeholder texts, binds the four drop-downs and loads the first
        /// period before IsPageLoaded is set. Any selection events raised during this binding only
        /// record the contribution and method and do no recalculation.
        /// </summary>
        private void frmWagesEntry_Load(object sender, EventArgs e)
        {
            lblSavedNotSavedMessage.Text = string.Empty;
            lblMessage.Text = string.Empty;
            BindMonths(ddlMonth);
            BindYears(ddlYear);
            BindContributions(ddlContribution);
            BindCalculationMethods(ddlCalculationMethod);
            BindData();
            IsPageLoaded = true;
            // The dataset is dropped once the grid is built. Only BindData and BindEmployeeWages
            // read it, and the month and year handlers also clear it before calling BindData
            // again.
            _oEmployeeWagesData = null;
        }

        /// <summary>
        /// Reads the grid back by cell position rather than from the dataset, so what the user
        /// typed or the calculations wrote is what gets saved.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            System.Xml.XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Employees");
            doc.AppendChild(root); // note: not document.DocumentElement

            // Row 0 holds the header labels, so employee rows run from 1 to RowCount - 1. With no
            // employees RowCount is 1 and the Employees element stays empty.
            for (int rId = 1; rId < tblWagesEntry.RowCount; rId++)
            {
                XmlElement employee = doc.CreateElement("Employee");
                // The employee id travels in the Name of the column-0 label set by
                // BindEmployeeWages, not in its Text.
                employee.SetAttribute("Id", (tblWagesEntry.GetControlFromPosition(0, rId) as Label).Name);
                // An unchecked leaving date is sent as an empty EndDate. The date uses the current
                // culture's short date format.
                employee.SetAttribute("EndDate", (tblWagesEntry.GetControlFromPosition(5, rId) as DateTimePicker).Checked == true ? (tblWagesEntry.GetControlFromPosition(5, rId) as DateTimePicker).Value.ToShortDateString() : string.Empty);
                // The reason combo is enabled only while the leaving date is checked, so a reason
                // is sent only together with an end date.
                employee.SetAttribute("RelieveReasonId", (tblWagesEntry.GetControlFromPosition(6, rId) as ComboBox).Enabled == true ? (tblWagesEntry.GetControlFromPosition(6, rId) as ComboBox).SelectedValue.ToString() : string.Empty);
                // Amounts are sent as the boxes' Text, so an empty box becomes an empty attribute
                // rather than 0.
                employee.SetAttribute("Salary", (tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Text);
                employee.SetAttribute("EmployeeEPFShare", (tblWagesEntry.GetControlFromPosition(2, rId) as NumericTextBox).Text);
                employee.SetAttribute("EmployerEPFShare", (tblWagesEntry.GetControlFromPosition(3, rId) as NumericTextBox).Text);
                employee.SetAttribute("EmployerEPSShare", (tblWagesEntry.GetControlFromPosition(4, rId) as NumericTextBox).Text);
                root.AppendChild(employee);
            }

            string employeeData = doc.OuterXml;

            // Company totals go into a separate document with a single Company element and are
            // passed as their own string next to the employee XML.
            System.Xml.XmlDocument companyDoc = new XmlDocument();
            XmlElement company = companyDoc.CreateElement("Company");
            company.SetAttribute("Id", CompanyId.ToString());
            company.SetAttribute("ContributionId", ddlContribution.SelectedValue.ToString());
            company.SetAttribute("CalculationMethodId", ddlCalculationMethod.SelectedValue.ToString());
            company.SetAttribute("Total", txtTotal.Text);
            company.SetAttribute("AccountNo1", txtAcNo1.Text);
            company.SetAttribute("AccountNo1Employee", txtAccountNo1Employee.Text);
            company.SetAttribute("AccountNo1Employer", txtAccountNo1Employer.Text);
            company.SetAttribute("AccountNo2", txtAcNo2.Text);
            company.SetAttribute("AccountNo10", txtAcNo10.Text);
            company.SetAttribute("AccountNo21", txtAcNo21.Text);
            company.SetAttribute("AccountNo22", txtAcNo22.Text);
            company.SetAttribute("ChallanTotal", txtChallanTotal.Text);
            // Follows the EndDate rule: an unchecked challan date is saved as an empty string.
            if (dtpChalanDate.Checked)
            {
                company.SetAttribute("ChallanDate", dtpChalanDate.Value.ToShortDateString());
            }
            else
            {
                company.SetAttribute("ChallanDate", "");
            }

            companyDoc.AppendChild(company); // note: not document.DocumentElement

            string companyData = companyDoc.OuterXml;

            // The facade is set up right before the call. Month and year come from the drop-down
            // values, which must convert to integers.
            InstantiateFacade();
            bool isSaved = _oFacade.InsertUpdateEmployeesMonthlyWages(companyData, employeeData, Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));

            // Only the success path clears the not-saved banner. On failure the banner keeps
            // whatever BindEmployeeWages put there.
            if (isSaved)
            {
                lblMessage.Text = "Saved successfuly";
                lblSavedNotSavedMessage.Text = string.Empty;
            }
            else
            {
                lblMessage.Text = "Error in Saving data";
            }
        }

        /// <summary>
        /// Keeps the reason combo in the next column enabled only while this row's leaving date is
        /// checked. BindEmployeeWages attaches this handler to each row's picker.
        /// </summary>
        private void dtpDateLeft_ValueChanged(object sender, EventArgs e)
        {
            TableLayoutPanelCellPosition oCellPosition = tblWagesEntry.GetCellPosition(sender as DateTimePicker);
            (tblWagesEntry.GetControlFromPosition(oCellPosition.Column + 1, oCellPosition.Row) as ComboBox).Enabled = (tblWagesEntry.GetControlFromPosition(oCellPosition.Column, oCellPosition.Row) as DateTimePicker).Checked;
        }

        /// <summary>
        /// Resolves the selected item to the matching entry of _oContributions by Id. This part
        /// runs even before the page is loaded, which is how BindData's own selection of the stored
        /// contribution updates _oCurrentContribution before its values are rounded.
        /// </summary>
        private void ddlContribution_SelectedIndexChanged(object sender, EventArgs e)
        {
            _oCurrentContribution = _oContributions.Find(delegate (Contribution _oContribution)
            {
                return _oContribution.Id == (ddlContribution.SelectedItem as Contribution).Id;
            });

            // Once the page is loaded, a scheme change recomputes every row with isChange true,
            // overwriting typed shares, and then all totals.
            if (IsPageLoaded)
            {
                PopulateEmployeeEmployerShares(true);
                PopulateTotals(true);
                lblMessage.Text = string.Empty;
            }
        }

        /// <summary>
        /// Follows the same pattern for the calculation method. The id is cached for the switches
        /// in both calculations, and after load every row and every total is recomputed.
        /// </summary>
        private void ddlCalculationMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculationMethodId = (ddlCalculationMethod.SelectedItem as NameValue).Id;

            if (IsPageLoaded)
            {
                PopulateEmployeeEmployerShares(true);
                PopulateTotals(true);
                lblMessage.Text = string.Empty;
            }
        }

        /// <summary>
        /// BindEmployeeWages attaches this to each wage box. A wage edit recomputes only that row's
        /// shares, with the row found from the box's cell position, and then all totals.
        /// </summary>
        private void txtWages_TextChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                TableLayoutPanelCellPosition oCellPosition = tblWagesEntry.GetCellPosition(sender as NumericTextBox);
                PopulateEmployeeEmployerShares(true, oCellPosition.Row);
                PopulateTotals(true);
            }
        }

        /// <summary>
        /// Attached to the account boxes and txtTotal. It only re-adds the challan total, so a
        /// hand-edited account amount flows into the total without touching the grid.
        /// </summary>
        private void txtTotals_TextChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                PopulateTotals();
            }
        }

        /// <summary>
        /// Changing the period clears the banner and the dataset and reloads. The grid is rebuilt
        /// only when the new period returns a company row.
        /// </summary>
        private void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                lblSavedNotSavedMessage.Text = string.Empty;
                _oEmployeeWagesData = null;
                BindData();
                lblMessage.Text = string.Empty;
            }
        }

        /// <summary>
        /// Performs the same reload as for the month.
        /// </summary>
        private void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                lblSavedNotSavedMessage.Text = string.Empty;
                _oEmployeeWagesData = null;
                BindData();
                lblMessage.Text = string.Empty;
            }
        }

        /// <summary>
        /// Loads the selected period for CompanyId. When the first table has a row, it pushes the
        /// stored company values into the header and totals, rebuilds the grid from the second
        /// table, then fills only what is still empty. Contribution and method are selected first
        /// so that rounding and the calculation switches use the stored scheme.
        /// </summary>
        private void BindData()
        {
            // The period counts as saved until a missing AccountNo1 or an employee row without
            // EntryId shows otherwise.
            IsWagesSaved = true;
            GetEmployeesWagesDetailsForEntry(CompanyId, Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));
            if (_oEmployeeWagesData != null && _oEmployeeWagesData.Tables.Count > 0 && _oEmployeeWagesData.Tables[0].Rows.Count > 0)
            {
                // Setting SelectedValue can raise the selection handler. That handler is what
                // updates _oCurrentContribution before the rounding calls below use it.
                ddlContribution.SelectedValue = Convert.ToInt32(_oEmployeeWagesData.Tables[0].Rows[0]["ContributionId"]);
                ddlCalculationMethod.SelectedValue = Convert.ToInt32(_oEmployeeWagesData.Tables[0].Rows[0]["CalculationMethodId"]);
                dtpChalanDate.Format = DateTimePickerFormat.Custom;
                dtpChalanDate.CustomFormat = "dd/MM/yyyy";
                // A stored challan date checks the picker. Without one, the picker defaults to the
                // last day of the period and stays unchecked, so saving sends an empty date.
                if (_oEmployeeWagesData.Tables[0].Rows[0]["ChallanDate"] != DBNull.Value)
                {
                    dtpChalanDate.Value = Convert.ToDateTime(_oEmployeeWagesData.Tables[0].Rows[0]["ChallanDate"]);
                    dtpChalanDate.Checked = true;
                }
                else
                {
                    // For example, month 2 of 2024 gives DaysInMonth 29 and a date of 29/02/2024.
                    dtpChalanDate.Value = new DateTime(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue), DateTime.DaysInMonth(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue)));
                    dtpChalanDate.Checked = false;
                }
                // AccountNo1 is the only company amount whose absence marks the period as unsaved.
                // The other amounts are just left empty.
                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1"] != DBNull.Value)
                {
                    txtAcNo1.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAcNo1.Text = string.Empty;
                    // Clearing IsWagesSaved makes PopulateTotals(false) below recompute every
                    // account box instead of keeping the stored ones.
                    IsWagesSaved = false;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1Employee"] != DBNull.Value)
                {
                    txtAccountNo1Employee.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1Employee"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAccountNo1Employee.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1Employer"] != DBNull.Value)
                {
                    txtAccountNo1Employer.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo1Employer"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAccountNo1Employer.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo10"] != DBNull.Value)
                {
                    txtAcNo10.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo10"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAcNo10.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo2"] != DBNull.Value)
                {
                    txtAcNo2.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo2"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAcNo2.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo21"] != DBNull.Value)
                {
                    txtAcNo21.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo21"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAcNo21.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo22"] != DBNull.Value)
                {
                    txtAcNo22.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["AccountNo22"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtAcNo22.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["Total"] != DBNull.Value)
                {
                    txtTotal.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["Total"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtTotal.Text = string.Empty;
                }

                if (_oEmployeeWagesData.Tables[0].Rows[0]["ChallanTotal"] != DBNull.Value)
                {
                    txtChallanTotal.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[0].Rows[0]["ChallanTotal"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                }
                else
                {
                    txtChallanTotal.Text = string.Empty;
                }
                // The grid is rebuilt only after the stored scheme is selected, since every cell
                // value is rounded with it.
                BindEmployeeWages();
                // With isChange false, stored shares are kept. Only the empty share boxes of rows
                // with a filled wage are computed.
                PopulateEmployeeEmployerShares(false);
                // With isChange false, the account boxes are recomputed only when the total is
                // empty or the period is unsaved. Otherwise the stored amounts, including the
                // challan total, stay as loaded.
                PopulateTotals(false);
            }
        }

        /// <summary>
        /// Rebuilds the table from the dataset's second table: a bold header row, then one row of
        /// seven controls per employee, each found later by column and row. Control names carry
        /// data: the name label holds the employee Id and the wage box holds the
        /// physically-disabled flag, and both the save and the calculations read these back.
        /// </summary>
        private void BindEmployeeWages()
        {
            tblWagesEntry.SuspendLayout();
            // Clearing removes every old row's controls, so cell positions never mix two periods.
            tblWagesEntry.Controls.Clear();
            // Without a second table, or with no employees, the else branch hides the grid and
            // disables saving.
            if (_oEmployeeWagesData != null && _oEmployeeWagesData.Tables.Count > 1 && _oEmployeeWagesData.Tables[1].Rows.Count > 0)
            {
                Label lblName = new Label();
                lblName.Text = "Employee Name";
                lblName.Dock = DockStyle.Fill;
                lblName.TextAlign = ContentAlignment.MiddleCenter;
                lblName.Font = BoldFont(lblName.Font);
                tblWagesEntry.Controls.Add(lblName, 0, 0);

                Label lblSalary = new Label();
                lblSalary.Text = "Amount of Wages";
                lblSalary.Dock = DockStyle.Fill;
                lblSalary.TextAlign = ContentAlignment.MiddleCenter;
                lblSalary.Font = BoldFont(lblSalary.Font);
                tblWagesEntry.Controls.Add(lblSalary, 1, 0);

                Label lblEmployee = new Label();
                lblEmployee.Text = "Workers Share EPF";
                lblEmployee.Dock = DockStyle.Fill;
                lblEmployee.TextAlign = ContentAlignment.MiddleCenter;
                lblEmployee.Font = BoldFont(lblEmployee.Font);
                tblWagesEntry.Controls.Add(lblEmployee, 2, 0);

                Label lblEmployer = new Label();
                lblEmployer.Text = "Employers Share EPF";
                lblEmployer.Dock = DockStyle.Fill;
                lblEmployer.TextAlign = ContentAlignment.MiddleCenter;
                lblEmployer.Font = BoldFont(lblEmployer.Font);
                tblWagesEntry.Controls.Add(lblEmployer, 3, 0);

                Label lblEPS = new Label();
                lblEPS.Text = "Employers Share EPS";
                lblEPS.Dock = DockStyle.Fill;
                lblEPS.TextAlign = ContentAlignment.MiddleCenter;
                lblEPS.Font = BoldFont(lblEPS.Font);
                tblWagesEntry.Controls.Add(lblEPS, 4, 0);

                Label lblDateLeft = new Label();
                lblDateLeft.Text = "Date of Leaving";
                lblDateLeft.Dock = DockStyle.Fill;
                lblDateLeft.TextAlign = ContentAlignment.MiddleCenter;
                lblDateLeft.Font = BoldFont(lblDateLeft.Font);
                tblWagesEntry.Controls.Add(lblDateLeft, 5, 0);

                Label lblReason = new Label();
                lblReason.Text = "Reason for Leaving";
                lblReason.Dock = DockStyle.Fill;
                lblReason.TextAlign = ContentAlignment.MiddleCenter;
                lblReason.Font = BoldFont(lblReason.Font);
                tblWagesEntry.Controls.Add(lblReason, 6, 0);

                // A height of 0 leaves the height unbounded while the width is fixed, so the
                // auto-sizing table grows downward only and the panel scrolls.
                tblWagesEntry.MaximumSize = new Size(tblWagesEntry.Width, 0);

                // One header row plus one row per employee. The row loops in the save and
                // calculation methods rely on this count.
                tblWagesEntry.RowCount = _oEmployeeWagesData.Tables[1].Rows.Count + 1;
                tblWagesEntry.AutoSize = true;
                tblWagesEntry.AutoSizeMode = AutoSizeMode.GrowOnly;

                for (int i = 1; i <= _oEmployeeWagesData.Tables[1].Rows.Count; i++)
                {
                    // Any employee without an EntryId marks the period unsaved, which shows the
                    // banner and lets the totals recompute.
                    if (_oEmployeeWagesData.Tables[1].Rows[i - 1]["EntryId"] == DBNull.Value)
                    {
                        IsWagesSaved = false;
                    }

                    Label lblEmployeeName = new Label();
                    // The employee Id is stored as the control name, and btnSave_Click sends it as
                    // the Id attribute.
                    lblEmployeeName.Name = _oEmployeeWagesData.Tables[1].Rows[i - 1]["Id"].ToString();
                    lblEmployeeName.Text = _oEmployeeWagesData.Tables[1].Rows[i - 1]["Name"].ToString();
                    lblEmployeeName.Dock = DockStyle.Fill;
                    lblEmployeeName.TextAlign = ContentAlignment.MiddleLeft;
                    tblWagesEntry.Controls.Add(lblEmployeeName, 0, i);


                    NumericTextBox txtWages = new NumericTextBox();
                    // The wage box name holds the IsPhysicallyDisabled value as text. Both
                    // calculations parse it with Convert.ToBoolean to pick the disabled wage
                    // ceiling, so it has to stay text that Convert.ToBoolean accepts.
                    txtWages.Name = _oEmployeeWagesData.Tables[1].Rows[i - 1]["IsPhysicallyDisabled"].ToString();
                    txtWages.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[1].Rows[i - 1]["Salary"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                    // The handler is attached after Value is set, so the initial value cannot
                    // trigger a recalculation for a row whose share boxes have not been added yet.
                    txtWages.TextChanged += new EventHandler(this.txtWages_TextChanged);
                    tblWagesEntry.Controls.Add(txtWages, 1, i);

                    tblWagesEntry.Focus();

                    NumericTextBox txtEmployee = new NumericTextBox();
                    txtEmployee.Name = "txtEmployeeEPF" + i.ToString();
                    txtEmployee.Dock = DockStyle.Fill;
                    // A null stored share leaves the box empty, and
                    // PopulateEmployeeEmployerShares(false) later fills it from the wage.
                    if (_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployeeEPFShare"] != DBNull.Value)
                    {
                        txtEmployee.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployeeEPFShare"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                    }
                    tblWagesEntry.Controls.Add(txtEmployee, 2, i);

                    NumericTextBox txtEmployer = new NumericTextBox();
                    txtEmployer.Name = "txtEmployerEPF" + i.ToString();
                    txtEmployer.Dock = DockStyle.Fill;
                    if (_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployerEPFShare"] != DBNull.Value)
                    {
                        txtEmployer.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployerEPFShare"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                    }
                    tblWagesEntry.Controls.Add(txtEmployer, 3, i);

                    NumericTextBox txtEPS = new NumericTextBox();
                    txtEPS.Name = "txtEmployerEPS" + i.ToString();
                    txtEPS.Dock = DockStyle.Fill;
                    if (_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployerEPSShare"] != DBNull.Value)
                    {
                        txtEPS.Value = Convert.ToDecimal(_oEmployeeWagesData.Tables[1].Rows[i - 1]["EmployerEPSShare"]).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                    }
                    tblWagesEntry.Controls.Add(txtEPS, 4, i);

                    DateTimePicker dtpDateLeft = new DateTimePicker();
                    dtpDateLeft.Format = DateTimePickerFormat.Custom;
                    dtpDateLeft.CustomFormat = "dd/MM/yyyy";
                    dtpDateLeft.ShowCheckBox = true;
                    dtpDateLeft.Name = "dtpDateLeft" + i.ToString();
                    // A stored end date is shown and checked. Otherwise today's date is shown
                    // unchecked.
                    dtpDateLeft.Value = _oEmployeeWagesData.Tables[1].Rows[i - 1]["EffectiveEndDate"].ToString() != string.Empty ? Convert.ToDateTime(_oEmployeeWagesData.Tables[1].Rows[i - 1]["EffectiveEndDate"]) : DateTime.Today;
                    dtpDateLeft.Checked = _oEmployeeWagesData.Tables[1].Rows[i - 1]["EffectiveEndDate"].ToString() != string.Empty ? true : false;
                    // Limits picking to the selected month. For month 2 of 2024, the range is
                    // 01/02/2024 to 29/02/2024.
                    dtpDateLeft.MaxDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue), DateTime.DaysInMonth(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue)));
                    dtpDateLeft.MinDate = new DateTime(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue), 1);
                    // The handler is attached after Value and Checked are set, so setting them
                    // does not need the reason combo, which is created below.
                    dtpDateLeft.ValueChanged += new EventHandler(this.dtpDateLeft_ValueChanged);
                    tblWagesEntry.Controls.Add(dtpDateLeft, 5, i);

                    ComboBox ddlReason = new ComboBox();
                    ddlReason.Name = "ddlReason" + i.ToString();
                    ddlReason.Dock = DockStyle.Fill;
                    // The combo starts in step with the picker's check box, and
                    // dtpDateLeft_ValueChanged keeps it in step afterwards.
                    ddlReason.Enabled = dtpDateLeft.Checked;
                    ddlReason.DropDownStyle = ComboBoxStyle.DropDownList;
                    // The drop-down list is at least 180 pixels wide, even when the column is
                    // narrower.
                    ddlReason.DropDownWidth = (ddlReason.Width > 180) ? ddlReason.Width : 180;
                    tblWagesEntry.Controls.Add(ddlReason, 6, i);
                    // Items are bound after the combo is placed in the table. A stored reason is
                    // selected only when it is non-null and non-zero, so 0 leaves the default
                    // selection.
                    BindRelieveReason(ddlReason);
                    if (_oEmployeeWagesData.Tables[1].Rows[i - 1]["RelieveReasonId"] != DBNull.Value && Convert.ToInt32(_oEmployeeWagesData.Tables[1].Rows[i - 1]["RelieveReasonId"]) != 0)
                    {
                        ddlReason.SelectedValue = Convert.ToInt32(_oEmployeeWagesData.Tables[1].Rows[i - 1]["RelieveReasonId"]);
                    }
                }
                pnlWages.Focus();
                btnSave.Enabled = true;
                tblWagesEntry.Visible = true;
                grbTotals.Enabled = true;

                // The banner is set here, after all rows are checked, so a single unsaved row is
                // enough to show it.
                if(!IsWagesSaved)
                {
                    lblSavedNotSavedMessage.Text = "This month data is not yet updated. Please click 'Save' to update.";
                }
            }
            else
            {
                // The same label doubles as the notice that the period has no employees.
                lblSavedNotSavedMessage.Text = "Employee information not available";
                // Back to the header row alone, so no loop looks for the removed rows.
                tblWagesEntry.RowCount = 1;
                btnSave.Enabled = false;
                tblWagesEntry.Visible = false;
                grbTotals.Enabled = false;
            }
            tblWagesEntry.ResumeLayout();
            tblWagesEntry.PerformLayout();
        }

        /// <summary>
        /// Applies the row calculation to every employee row, skipping the header at row 0.
        /// </summary>
        private void PopulateEmployeeEmployerShares(bool isChange)
        {
            for (int rId = 1; rId < tblWagesEntry.RowCount; rId++)
            {
                PopulateEmployeeEmployerShares(isChange, rId);
            }
        }

        /// <summary>
        /// Fills one row's share boxes from its wage using _oCurrentContribution and
        /// calculationMethodId. With isChange false a box is written only if it is empty, so stored
        /// or typed values survive; with isChange true all three are overwritten. An empty wage
        /// clears the three share boxes instead.
        /// </summary>
        private void PopulateEmployeeEmployerShares(bool isChange, int rowId)
        {
            // Only a wage box with text is used. An empty wage goes to the else branch, which
            // blanks the shares.
            if (tblWagesEntry.GetControlFromPosition(1, rowId) is NumericTextBox && (tblWagesEntry.GetControlFromPosition(1, rowId) as NumericTextBox).Text != string.Empty)
            {
                Decimal wage = (tblWagesEntry.GetControlFromPosition(1, rowId) as NumericTextBox).Value;
                // The disabled flag comes from the wage box name set in BindEmployeeWages.
                // Wherever a ceiling applies, it chooses DisabledWageCieling over WageCieling.
                Boolean isPhysicallyDisabled = Convert.ToBoolean((tblWagesEntry.GetControlFromPosition(1, rowId) as NumericTextBox).Name);
                switch (calculationMethodId)
                {
                    // Method 1 puts employee EPF on the full wage, and employer EPS and employer
                    // EPF on the wage capped at the ceiling. With a 15000 ceiling and a 20000
                    // wage, the employee share uses 20000 and both employer shares use 15000.
                    case 1:
                        if (isChange || (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployeeEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPSShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPFShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        break;
                    // Method 2 puts employee EPF on the full wage and EPS on the capped wage.
                    // Employer EPF is the difference of the two.
                    case 2:
                        if (isChange || (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployeeEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPSShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        // This has to run after columns 2 and 4 are set, because it reads their
                        // rounded values. With rates of 12 and 8.33, a 20000 wage and a 15000
                        // ceiling, column 2 is 2400 and column 4 is 1249.5 before rounding,
                        // leaving about 1150.5 here.
                        if (isChange || (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Value = ((tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value - (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        break;
                    // Method 3 puts all three shares on the capped wage.
                    case 3:
                        if (isChange || (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployeeEPFShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPSShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPFShare * Math.Min(wage, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling) / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        break;
                    // Method 4 puts all three shares on the full wage, with no ceiling.
                    case 4:
                        if (isChange || (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployeeEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPSShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        break;
                    // Any other id, including the initial -1, computes like method 4.
                    default:
                        if (isChange || (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployeeEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPSShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        if (isChange || (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text == string.Empty)
                        {
                            (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Value = (_oCurrentContribution.EmployerEPFShare * wage / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                        }
                        break;

                }
            }
            else
            {
                (tblWagesEntry.GetControlFromPosition(2, rowId) as NumericTextBox).Text = string.Empty;
                (tblWagesEntry.GetControlFromPosition(3, rowId) as NumericTextBox).Text = string.Empty;
                (tblWagesEntry.GetControlFromPosition(4, rowId) as NumericTextBox).Text = string.Empty;
            }

        }

        /// <summary>
        /// Sums the grid into the account boxes, then re-adds the challan total. eps is the wage
        /// base for charges, capped per row for methods 1 to 3 and the full wage otherwise. eob
        /// adds employee and employer EPF for account 1, eepf and eeps hold its employee and
        /// employer parts, and edli sums the EPS column for account 10.
        /// </summary>
        private void PopulateTotals(bool isChange)
        {
            // With isChange false, the stored totals are kept unless the total is empty or the
            // period is unsaved.
            if (isChange || txtTotal.Text == string.Empty || !IsWagesSaved)
            {
                decimal total = 0;
                decimal eps = 0;
                decimal eob = 0;
                decimal eeps = 0;
                decimal eepf = 0;
                decimal edli = 0;

                // Rows without a wage box, or with an empty wage, add nothing to total or eps.
                // Their share boxes are still summed below.
                for (int rId = 1; rId < tblWagesEntry.RowCount; rId++)
                {
                    if (tblWagesEntry.GetControlFromPosition(1, rId) is NumericTextBox && (tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Text != string.Empty)
                    {
                        total += (tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value;
                        Boolean isPhysicallyDisabled = Convert.ToBoolean((tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Name);
                        // Mirrors the ceiling rules of PopulateEmployeeEmployerShares. For methods
                        // 1 to 3, two wages of 20000 and 10000 under a 15000 ceiling add 25000 to
                        // eps but 30000 to total.
                        switch (calculationMethodId)
                        {
                            case 1:
                                eps += Math.Min((tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling);
                                break;
                            case 2:
                                eps += Math.Min((tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling);
                                break;
                            case 3:
                                eps += Math.Min((tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value, isPhysicallyDisabled == true ? _oCurrentContribution.DisabledWageCieling : _oCurrentContribution.WageCieling);
                                break;
                            case 4:
                                eps += (tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value;
                                break;
                            default:
                                eps += (tblWagesEntry.GetControlFromPosition(1, rId) as NumericTextBox).Value;
                                break;
                        }
                    }

                    // Column 2 (employee EPF) counts toward account 1 and toward the employee
                    // part.
                    if (tblWagesEntry.GetControlFromPosition(2, rId) is NumericTextBox && (tblWagesEntry.GetControlFromPosition(2, rId) as NumericTextBox).Text != string.Empty)
                    {
                        eob += (tblWagesEntry.GetControlFromPosition(2, rId) as NumericTextBox).Value;
                        eepf += (tblWagesEntry.GetControlFromPosition(2, rId) as NumericTextBox).Value;
                    }

                    // Column 3 (employer EPF) counts toward account 1 and toward the employer part
                    // held in eeps.
                    if (tblWagesEntry.GetControlFromPosition(3, rId) is NumericTextBox && (tblWagesEntry.GetControlFromPosition(3, rId) as NumericTextBox).Text != string.Empty)
                    {
                        eob += (tblWagesEntry.GetControlFromPosition(3, rId) as NumericTextBox).Value;
                        eeps += (tblWagesEntry.GetControlFromPosition(3, rId) as NumericTextBox).Value;
                    }
                    // Column 4 (employer EPS) goes to account 10 only.
                    if (tblWagesEntry.GetControlFromPosition(4, rId) is NumericTextBox && (tblWagesEntry.GetControlFromPosition(4, rId) as NumericTextBox).Text != string.Empty)
                    {
                        edli += (tblWagesEntry.GetControlFromPosition(4, rId) as NumericTextBox).Value;
                    }

                }
                // The total and both hidden parts of account 1 are rounded the same way as the
                // cells they come from.
                txtTotal.Value = total.RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                txtAccountNo1Employee.Value = eepf.RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                txtAccountNo1Employer.Value = eeps.RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);

                // Account 1 is the whole EPF contribution, employee plus employer.
                txtAcNo1.Value = eob.RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                // The admin charge is a percentage of eps but never below MinEPFAdmnCharges. With
                // eps 25000 and a 0.5 rate the charge is 125, so any higher minimum is used
                // instead.
                txtAcNo2.Value = Math.Max((eps * _oCurrentContribution.EPFAdmnCharges / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven), _oCurrentContribution.MinEPFAdmnCharges);
                txtAcNo10.Value = edli.RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                // Account 21 is a plain percentage of eps, with no minimum.
                txtAcNo21.Value = (eps * _oCurrentContribution.EDLIContribution / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
                // Like account 2, this is floored at MinEDLIAdmnCharges. With no wage rows eps is
                // 0, and both accounts fall back to their minimums.
                txtAcNo22.Value = Math.Max((eps * _oCurrentContribution.EDLIAdmnCharges / 100).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven), _oCurrentContribution.MinEDLIAdmnCharges);
                // This final re-add covers the time before IsPageLoaded, when
                // txtTotals_TextChanged does nothing. The challan total then always matches the
                // new account amounts.
                PopulateTotals();
            }
        }

        /// <summary>
        /// The challan total is the rounded sum of accounts 1, 2, 10, 21 and 22, and the hidden
        /// employee and employer parts of account 1 are not added again. txtChallanTotal has no
        /// TextChanged handler, so writing it does not call back here.
        /// </summary>
        private void PopulateTotals()
        {
            txtChallanTotal.Value = (txtAcNo1.Value + txtAcNo2.Value + txtAcNo10.Value + txtAcNo21.Value + txtAcNo22.Value).RoundIt(_oCurrentContribution.RoundOffDigit, MidpointRounding.ToEven);
        }
    }
}
