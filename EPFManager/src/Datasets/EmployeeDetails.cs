using System.Data;

namespace EPFManager.Datasets
{
    /// <summary>
    /// The data set that the report screens' designers create and bind, holding the tables their
    /// BindingSources name. The report viewers themselves are given the query results.
    /// </summary>
    public class EmployeeDetails : DataSet
    {
        public EmployeeDetails()
        {
            Tables.Add("EmployeeDetails");
            Tables.Add("EmployeeDetailsForm3A");
            Tables.Add("EmployeeSalaryForm3A");
            Tables.Add("Form6A");
        }
    }
}
