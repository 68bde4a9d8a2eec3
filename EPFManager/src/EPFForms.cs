/*
 * Provides a borderless base form whose subclasses share database settings from configuration,
 * lazily cached lookup lists and helpers that bind those lists to list and combo boxes. Settings
 * such as database kind, name and culture are read from application settings on first use and kept
 * in private fields, and connection strings and file locations are built from them. Each Get
 * loader creates the shared Facade if needed and queries only while its field is null, and the
 * Bind helpers call those loaders before setting DataSource, DisplayMember and ValueMember.
 * Company id and name are read from labels on the parent form, so derived forms must be hosted
 * inside a parent that holds them. Pressing Escape runs a confirmed close that drops the cached
 * data; the form also offers report-viewer helpers, PDF export and an amount-to-words converter in
 * lakh and crore groups.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using EPFManagerLibrary;

namespace EPFManager
{
    /// <summary>
    /// Base for the application's child forms; the constructor gives every subclass no border, no
    /// autoscaling, double buffering, a Tahoma 9 font and the thread culture taken from
    /// configuration.
    /// </summary>
    public class EPFForms : Form
    {
        // Protected variables to share between the inherited forms
        protected Facade _oFacade;
        /// <summary>
        /// None marks the setting as not yet read; the Database property parses the config value on
        /// first access and stores it here.
        /// </summary>
        private Database _Database = Database.None;
        /// <summary>
        /// Each cached list below stays null until its Get method loads it, and CleanUpObjects can
        /// set it back to null so the next Get call queries the Facade again.
        /// </summary>
        protected List<Company> _oCompanies = null;
        protected List<EPFOffice> _oEPFOffices = null;        
        protected List<Contribution> _oContributions = null;        
        protected List<Employee> _oEmployees;        
        protected List<NameValueCode> _oGenderMaster;        
        protected List<NameValueCode> _oMaritalStatusMaster;        
        protected List<NameValueCode> _oRelieveReasonMaster;

        protected List<NameValue> _oCalculationMethodMaster;        

        /// <summary>
        /// -1 until a non-blank lblCompanyId label is read; afterwards it holds the last parsed
        /// value, even if the label later turns blank.
        /// </summary>
        private int _CompanyId = -1;
        private string _CompanyName = string.Empty;
        /// <summary>
        /// The string fields in this group use string.Empty to mean not yet computed, so each
        /// property fills its field once and returns the stored text afterwards.
        /// </summary>
        private string _ConnectionString = string.Empty;
        private string _MasterConnectionString = string.Empty;
        private string _DatabaseName = string.Empty;
        private string _DatabaseLocation = string.Empty;
        private string _Culture = string.Empty;

        private SaveFileDialog sfdExportToPDF;
        /// <summary>
        /// Filled by GetEmployeesWagesDetailsForEntry and, like the lists, kept until
        /// CleanUpObjects clears it.
        /// </summary>
        protected DataSet _oEmployeeWagesData;

        protected FormAnimator animator;
        

        public EPFForms()
        {                        
            this.FormBorderStyle = FormBorderStyle.None;
            this.AutoScaleMode = AutoScaleMode.None;            
            this.DoubleBuffered = true;
            
            // A zero-width button set as CancelButton makes the Escape key raise
            // btnCancelHidden_Click, so Escape asks for confirmation instead of closing the form
            // directly.
            Button btnHiddenCancel = new Button();
            btnHiddenCancel.DialogResult = DialogResult.Cancel;
            btnHiddenCancel.Width = 0;
            btnHiddenCancel.Click += new EventHandler(btnCancelHidden_Click);
            this.Controls.Add(btnHiddenCancel);
            this.CancelButton = btnHiddenCancel;
            this.Font = new Font("Tahoma", 9F);
            // The thread follows the configured Culture setting.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Culture);          
        }

        protected void btnCancelHidden_Click(object sender,  EventArgs e)
        {
            if (MessageBox.Show("Are you sure want to Close?", "Confirm Close", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Expects the parent form to hold a control named tlsMainMenu; Find searches child
                // controls recursively, and indexing [0] requires at least one match.
                ToolStrip tlsMainMenu = this.ParentForm.Controls.Find("tlsMainMenu", true)[0] as ToolStrip;
                if (tlsMainMenu != null)
                {
                    foreach (ToolStripItem toolStripItem in tlsMainMenu.Items)
                    {
                        // Compares runtime type names, so only items whose exact type is
                        // ToolStripButton are unchecked; items of derived button types are left as
                        // they are.
                        if (toolStripItem.GetType().Name == typeof(ToolStripButton).Name)
                        {
                            ((ToolStripButton)toolStripItem).Checked = false;
                        }
                    }
                }
                // The cached data is dropped first, and Close then ends the form.
                this.CleanUpObjects();
                this.Close();
            }
        }

        /// <summary>
        /// Creates the Facade once from ConnectionString and Database, both resolved from
        /// configuration on first access; every Get loader calls this before its query.
        /// </summary>
        protected void InstantiateFacade()
        {
            if (_oFacade == null)
            {
                _oFacade = new Facade(ConnectionString, Database);
            }
        }

        /// <summary>
        /// Reads the parent form's lblCompanyId label on every access; the label must exist, and
        /// non-numeric text makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        protected int CompanyId
        {
            get
            {
                Label lblCompanyId = this.ParentForm.Controls.Find("lblCompanyId", true)[0] as Label;
                if (lblCompanyId != null && lblCompanyId.Text.Trim() != string.Empty)
                {
                    _CompanyId = Convert.ToInt32(lblCompanyId.Text);
                }
                return _CompanyId;
            }
        }

        /// <summary>
        /// Same pattern as CompanyId: blank label text leaves the previously stored name in place.
        /// </summary>
        protected string CompanyName
        {
            get
            {
                Label lblCompany = this.ParentForm.Controls.Find("lblCompany", true)[0] as Label;
                if (lblCompany != null && lblCompany.Text.Trim() != string.Empty)
                {
                    _CompanyName = lblCompany.Text;
                }
                return _CompanyName;
            }
        }


        /// <summary>
        /// For SQLServer the configured DatabaseName becomes the catalog, with integrated security;
        /// for SQLite the string points at DatabaseLocation. If Database matches neither case, the
        /// field stays empty and the switch runs again on every access.
        /// </summary>
        protected string ConnectionString
        {
            get
            {
                if (_ConnectionString == string.Empty)
                {
                    switch (Database)
                    {
                        case Database.SQLServer:
                            _ConnectionString = @"Data Source=(local)\;Initial Catalog=" + DatabaseName + ";Persist Security Info=True; Integrated Security=True;";
                            break;
                        case Database.SQLite:
                            // For SQLite the connection points at the .data file in the
                            // application folder.
                            _ConnectionString = @"Data Source=" + DatabaseLocation;                            
                            break;
                    }
                }
                return _ConnectionString;
            }
        }

        /// <summary>
        /// Cached like ConnectionString; a Database kind that matches neither case leaves it empty.
        /// </summary>
        protected string MasterConnectionString
        {
            get
            {
                if (_MasterConnectionString == string.Empty)
                {
                    switch (Database)
                    {
                        case Database.SQLServer:
                            // Connects to the master catalog for MSSQL; for SQLite the same file
                            // as ConnectionString is used.
                            _MasterConnectionString = @"Data Source=(local)\;Initial Catalog=master;Persist Security Info=True; Integrated Security=True;";
                            break;
                        case Database.SQLite:
                            _MasterConnectionString = @"Data Source=" + DatabaseLocation;
                            break;
                    }
                }
                return _MasterConnectionString;
            }
        }

        /// <summary>
        /// Path under the application's base directory built from DatabaseName plus .mdf for
        /// SQLServer or .data for SQLite, so a DatabaseName of X gives X.data for SQLite.
        /// </summary>
        protected string DatabaseLocation
        {
            get
            {
                if (_DatabaseLocation == string.Empty)
                {
                    switch (Database)
                    {
                        case Database.SQLServer:
                            _DatabaseLocation = AppDomain.CurrentDomain.BaseDirectory + "\\" + DatabaseName + ".mdf";
                            break;
                        case Database.SQLite:
                            _DatabaseLocation = AppDomain.CurrentDomain.BaseDirectory + "\\" + DatabaseName + ".data";
                            break;
                    }
                }
                return _DatabaseLocation;
            }
        }

        protected string DatabaseName
        {
            get
            {
                if (_DatabaseName == string.Empty)
                {
                    // AppSettings returns null for an absent key, so a missing DatabaseName
                    // setting makes ToString throw a NullReferenceException.
                    _DatabaseName = ConfigurationManager.AppSettings["DatabaseName"].ToString();
                }
                return _DatabaseName;
            }
        }

        protected string Culture
        {
            get
            {
                if (_Culture == string.Empty)
                {
                    // The same holds for a missing Culture key; because the constructor reads this
                    // property, no derived form could then be constructed.
                    _Culture = ConfigurationManager.AppSettings["Culture"].ToString();
                }
                return _Culture;
            }
        }

        protected Database Database
        {
            get
            {
                if (_Database == Database.None)
                {

                    // Parses the Database setting case-insensitively; a value that names no member
                    // makes Enum.Parse throw, and a value of None leaves the field at None, so the
                    // setting is parsed again on the next access.
                    _Database = (Database)Enum.Parse(typeof(Database), ConfigurationManager.AppSettings["Database"], true);
                }
                return _Database;
            }
        }

        /// <summary>
        /// Loads the company list if needed and returns the entry whose Id equals CompanyId, or
        /// null when none matches.
        /// </summary>
        protected Company CurrentCompany
        {
            get
            {
                GetAllCompanies();
                return _oCompanies.Find(delegate(Company _oCompany) { return _oCompany.Id == CompanyId; });
            }
        }        

        /// <summary>
        /// Returns the given font itself when it is null or already bold; otherwise it returns a
        /// new Font with Bold added to the existing style, which the caller then owns.
        /// </summary>
        protected Font BoldFont(Font font)
        {
            if (font != null)
            {
                FontStyle fs = font.Style;
                if ((fs & FontStyle.Bold) == 0)
                {
                    fs = fs | FontStyle.Bold;
                    font = new Font(font, fs);
                }
            }
            return font;
        }

        /// <summary>
        /// Each Bind helper calls its loader first so the cached list is present, then binds that
        /// list with Name as the shown text and Id as the value.
        /// </summary>
        protected void BindCompanies(ListBox _oListBox)
        {
            GetAllCompanies();
            _oListBox.DataSource = _oCompanies;
            _oListBox.DisplayMember = "Name";
            _oListBox.ValueMember = "Id";
        }

        protected void BindEPFOffices(ComboBox _oComboBox)
        {
            // DropDownList stops free typing, so the box can only hold one of the bound entries.
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetAllEPFOffice();
            _oComboBox.DataSource = _oEPFOffices;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        protected void BindContributions(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetAllContributions();
            _oComboBox.DataSource = _oContributions;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        protected void BindContributions(ListBox _oListBox)
        {
            GetAllContributions();
            _oListBox.DataSource = _oContributions;
            _oListBox.DisplayMember = "Name";
            _oListBox.ValueMember = "Id";
        }


        protected void BindCalculationMethods(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetCalculationMethods();
            _oComboBox.DataSource = _oCalculationMethodMaster;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Each loader calls the Facade only while its field is null, so repeated Bind calls reuse
        /// one query result.
        /// </summary>
        protected void GetAllEPFOffice()
        {
            if (_oEPFOffices == null)
            {
                InstantiateFacade();
                _oEPFOffices = _oFacade.GetAllEPFOffice();
            }            
        }

        protected void GetAllContributions()
        {
            if (_oContributions == null)
            {                
                InstantiateFacade();
                _oContributions = _oFacade.GetAllContributions();
            }
        }

        protected void GetCalculationMethods()
        {
            if (_oCalculationMethodMaster == null)
            {
                InstantiateFacade();
                _oCalculationMethodMaster = _oFacade.GetCalculationMethods();
            }
        }
        
        protected void GetAllCompanies()
        {
            if (_oCompanies == null)
            {                
                InstantiateFacade();
                _oCompanies = _oFacade.GetAllCompanies();
            }
        }

        protected void GetGenderMaster()
        {
            if (_oGenderMaster == null)
            {           
                InstantiateFacade();
                _oGenderMaster = _oFacade.GetGenderMaster();
            }
        }

        protected void GetMaritalStatusMaster()
        {
            if (_oMaritalStatusMaster == null)
            {
                InstantiateFacade();
                _oMaritalStatusMaster = _oFacade.GetMaritalStatusMaster();
            }
        }

        protected void GetRelieveReasonMaster()
        {
            if (_oRelieveReasonMaster == null)
            {
                InstantiateFacade();
                _oRelieveReasonMaster = _oFacade.GetRelieveReasonMaster();
            }
        }

        protected void BindEmployees(ListBox _oListBox)
        {
            // Uses the CompanyId read from the parent form's label at the time of the call.
            GetEmployees(CompanyId);
            _oListBox.DataSource = _oEmployees;
            _oListBox.DisplayMember = "Name";
            _oListBox.ValueMember = "Id";
        }

        /// <summary>
        /// Month names come from the current thread culture, which the constructor set from
        /// configuration; Ids run from 1 to 12 so that SelectedValue can match the current month.
        /// </summary>
        protected void BindMonths(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            List<NameValue> _oMonthsList = new List<NameValue>();            
            for (int monthnumber = 1; monthnumber <= 12; monthnumber++)
            {
                NameValue _oNameValue = new NameValue();
                _oNameValue.Name = DateTimeFormatInfo.CurrentInfo.GetMonthName(monthnumber);
                _oNameValue.Id = monthnumber;
                _oMonthsList.Add(_oNameValue);
            }
            _oComboBox.DataSource = _oMonthsList;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
            // SelectedValue is set after DataSource and ValueMember because the lookup matches
            // Today.Month against the Id of the bound items.
            _oComboBox.SelectedValue = DateTime.Today.Month;
        }

        protected void BindGender(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetGenderMaster();
            _oComboBox.DataSource = _oGenderMaster;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        protected void BindMaritalStatus(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetMaritalStatusMaster();
            _oComboBox.DataSource = _oMaritalStatusMaster;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        protected void BindRelieveReason(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            GetRelieveReasonMaster();
            // ToArray gives this combo a data source of its own, so its current position is not
            // shared through the BindingContext with other controls bound to the same list.
            _oComboBox.DataSource = _oRelieveReasonMaster.ToArray();
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }

        protected void BindYears(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            List<NameValue> _oYearsList = new List<NameValue>();
            // Twenty entries counting down from next year: if the current year is Y, the first Id
            // is Y+1 and the last is Y+1-19 = Y-18, and Y is then preselected.
            for (int i = 0; i < 20; i++)
            {
                NameValue _oNameValue = new NameValue();
                _oNameValue.Name = (DateTime.Today.Year + 1 - i).ToString();
                _oNameValue.Id = DateTime.Today.Year + 1 - i;
                _oYearsList.Add(_oNameValue);
            }
            _oComboBox.DataSource = _oYearsList;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
            _oComboBox.SelectedValue = DateTime.Today.Year;
        }

        protected void BindFinancialYears(ComboBox _oComboBox)
        {
            _oComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            List<NameValue> _oYearsList = new List<NameValue>();
            for (int i = 0; i < 20; i++)
            {
                NameValue _oNameValue = new NameValue();                
                // Each entry shows a span such as "Y+1 - Y+2" but keeps the starting year as its
                // Id, matching the year parameter of GetFinancialYearStartDate and
                // GetFinancialYearEndDate; preselecting Today.Year picks the "Y - Y+1" entry.
                _oNameValue.Name = (DateTime.Today.Year + 1 - i).ToString() + " - " + (DateTime.Today.Year + 2 - i).ToString();
                _oNameValue.Id = DateTime.Today.Year + 1 - i;
                _oYearsList.Add(_oNameValue);
            }
            _oComboBox.DataSource = _oYearsList;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
            _oComboBox.SelectedValue = DateTime.Today.Year;
        }

        /// <summary>
        /// Builds plain date text for an April-to-March year: year N gives "01 April N" here and
        /// "31 March N+1" from GetFinancialYearEndDate.
        /// </summary>
        protected string GetFinancialYearStartDate(int year)
        {
            return "01 April " + year;
        }

        protected string GetFinancialYearEndDate(int year)
        {
            return "31 March " + (year + 1);
        }

        /// <summary>
        /// A PF year runs from 01 March of year to the end of February of year + 1.
        /// </summary>
        protected string GetPFYearStartDate(int year)
        {
            return "01 March " + year;
        }

        protected string GetPFYearEndDate(int year)
        {
            // The day is 29 when year + 1 divides evenly by 4 and 28 otherwise, so year 7 yields
            // "29 February 8" and year 9 yields "28 February 10".
            return (((year+1) % 4) == 0 ? "29" : "28") + " February " + (year + 1);
        }

        protected void GetEmployees(int companyId)
        {
            // The list is fetched only while _oEmployees is null, so a later call with another
            // companyId keeps returning the first list until CleanUpObjects runs.
            if (_oEmployees == null)
            {
                InstantiateFacade();
                _oEmployees = _oFacade.GetEmployees(companyId);
            }
        }

        protected void GetEmployeesWagesDetailsForEntry(int companyId, int month, int year)
        {
            // As with employees, the data set from the first company, month and year is kept, and
            // later arguments have no effect until the field is cleared.
            if (_oEmployeeWagesData == null)
            {
                InstantiateFacade();
                _oEmployeeWagesData = _oFacade.GetEmployeesMonthlyWages(companyId, month, year);
            }
        }

        protected void PrintPreview(ReportViewer rptViewer)
        {
            // Shows the report in print layout scaled to the page width; NormalMode switches the
            // viewer back to the normal layout.
            rptViewer.SetDisplayMode(DisplayMode.PrintLayout);
            rptViewer.ZoomMode = ZoomMode.PageWidth;
            rptViewer.ZoomPercent = 100;
        }

        protected void NormalMode(ReportViewer rptViewer)
        {
            rptViewer.SetDisplayMode(DisplayMode.Normal);
        }

        protected void Print(ReportViewer rptViewer)
        {
            rptViewer.PrintDialog();
        }

        protected void ExportToPDF(ReportViewer rptViewer, string fileName)
        {
            // The dialog opens with fileName proposed and only .pdf files listed, and the report
            // is rendered only when the user confirms.
            SaveFileDialog sfdExportToPDF = new SaveFileDialog
            {
                DefaultExt = "pdf",
                Filter = "PDF Files|*.pdf",
                FilterIndex = 1,
                FileName = fileName,
                RestoreDirectory = true
            };

            if (sfdExportToPDF.ShowDialog() == DialogResult.OK)
            {
                Warning[] warnings;
                string[] streamIds;
                string mimeType;
                string encoding;                
                string extension;
                // Render takes the format name and null device info and returns the whole document
                // as one byte array; the out values are not used afterwards.
                byte[] bytes = rptViewer.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
                try
                {
                    // FileMode.Create overwrites an existing file; an IOException, such as one
                    // raised when another program holds the file open, is shown as a message
                    // instead of propagating.
                    using (FileStream fs = new FileStream(sfdExportToPDF.FileName, FileMode.Create))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("Selected file is already open, please close the file and try to export it again.");
                }
            }
            // Reached on both the confirmed and the cancelled path.
            sfdExportToPDF.Dispose();
        }

        /// <summary>
        /// Sets the company, gender, marital status, relieve reason, office, contribution, employee
        /// and wages caches back to null so their Get methods query again.
        /// </summary>
        private void CleanUpObjects()
        {
            _oCompanies = null;
            _oGenderMaster = null;
            _oMaritalStatusMaster = null;
            _oRelieveReasonMaster = null;
            _oEPFOffices = null;
            _oContributions = null;
            _oEmployees = null;
            _oEmployeeWagesData = null;
        }

        /// <summary>
        /// Converts the given value, taken as a whole number, into its text based format with indian currency values
        /// </summary>
        /// <param name="value">The value to convert</param>
        /// <returns>String resultant text holding the textual specification of the given value</returns>
        public string NumberToText(decimal value)
        {
            // Convert.ToInt32 rounds the decimal to a whole number, with halves going to the even
            // neighbour (2.5 gives 2, 3.5 gives 4), and throws OverflowException outside the int
            // range; paisa are never spelled out.
            int number = Convert.ToInt32(value);
            // Zero returns just "Zero", without the rupees suffix that other values get.
            if (number == 0)
                return "Zero";

            // int.MinValue is answered directly because negating it below would overflow and leave
            // it negative.
            if (number == int.MinValue)
                return "Minus Two Hundred and Fourteen Crore Seventy Four Lakh Eighty Three Thousand Six Hundred and Forty Eight";

            // num holds the digit groups: num[0] is the last three digits, num[1] thousands
            // (0-99), num[2] lakhs (0-99) and num[3] crores, which can reach 214 and so may need a
            // hundreds word.
            int[] num = new int[4];
            int first2digits = 0;
            int units, tens, hundreds;
            int i;
            StringBuilder text = new StringBuilder();

            // Negative numbers get "Minus " first and are then spelled as their absolute value.
            if (number < 0)
            {
                text.Append("Minus ");
                number = -number;
            }

            string[] ones = new string[] { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine " };
            string[] teens = new string[] { "Ten ", "Eleven ", "Twelve ", "Thirteen ", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
            string[] tensWords = new string[] { "Twenty ", "Thirty ", "Forty ", "Fifty ", "Sixty ", "Seventy ", "Eighty ", "Ninety " };
            string[] groups = new string[] { "Thousand ", "Lakh ", "Crore " };

            // Split for hundreds, thousands, lakhs and crores.
            num[0] = number % 1000;
            // For 12345678: num[0]=678, num[1]=12345 becomes 12345-100*123=45, num[2]=123 becomes
            // 123-100*1=23, and num[3]=1, which is 1 crore, 23 lakh, 45 thousand and 678.
            num[1] = number / 1000;
            num[2] = number / 100000;
            num[1] = num[1] - 100 * num[2];
            num[3] = number / 10000000;
            num[2] = num[2] - 100 * num[3];

            // Finds the highest non-zero group among crores, lakhs and thousands. It stays 0 below
            // 1000, and it decides where the next loop starts and whether the last group gets
            // "and".
            for (i = 3; i > 0; i--)
            {
                if (num[i] != 0)
                {
                    first2digits = i;
                    break;
                }
            }
            for (i = first2digits; i >= 0; i--)
            {
                // Zero groups add nothing, not even their group word, so 10000005 gives "One Crore
                // and Five".
                if (num[i] == 0) continue;
                // Splits a group into digits; 678 gives units 8, tens 67-60=7 and hundreds 6.
                units = num[i] % 10;
                tens = num[i] / 10;
                hundreds = num[i] / 100;
                tens = tens - 10 * hundreds;

                if (hundreds > 0)
                    text.Append(ones[hundreds] + "Hundred ");

                if (units > 0 || tens > 0)
                {
                    // "and" goes after a hundred and before the last group's tens and units when
                    // a higher group came first, so 105 gives "One Hundred and Five", 1005 gives
                    // "One Thousand and Five" and 5 gives "Five".
                    if (hundreds > 0 || (i == 0 && first2digits > 0))
                        text.Append("and ");

                    // Tens 0 uses the ones word, tens 1 indexes teens by units (13 gives "Thirteen
                    // "), and tens 2-9 index tensWords at tens - 2, followed by the units word,
                    // which is empty for 0, so 40 gives "Forty ".
                    if (tens == 0)
                        text.Append(ones[units]);
                    else if (tens == 1)
                        text.Append(teens[units]);
                    else
                        text.Append(tensWords[tens - 2] + ones[units]);
                }
                // groups is indexed at i - 1, so group 1 adds "Thousand ", group 2 "Lakh " and
                // group 3 "Crore "; group 0 takes no group word.
                if (i != 0)
                    text.Append(groups[i - 1]);


            }
            // Every appended word ends in a space, so the fixed suffix follows directly; 12345678
            // gives "One Crore Twenty Three Lakh Forty Five Thousand Six Hundred and Seventy Eight
            // Rupees Paisa only".
            return text.ToString() + "Rupees Paisa only";
        }

        private static string[] onesMapping = new[] { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static string[] tensMapping = new[] { "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static string[] groupMapping = new[] { "Hundred", "Thousand", "Lakh", "Crore" };
        

    }
}
