namespace EPFManagerLibrary
{
    /// <summary>
    /// Holds one set of contribution rates and limits; IsDefault flags one set among the stored
    /// ones.
    /// </summary>
    public class Contribution
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal EmployeeEPFShare { get; set; }
        public decimal EmployerEPFShare { get; set; }
        public decimal EmployerEPSShare { get; set; }
        public bool IsDefault { get; set; }
        public decimal WageCieling { get; set; }
        public decimal DisabledWageCieling { get; set; }
        public decimal EDLIContribution { get; set; }

        public decimal EPFAdmnCharges { get; set; }
        public decimal EDLIAdmnCharges { get; set; }
        public decimal MinEPFAdmnCharges { get; set; }
        public decimal MinEDLIAdmnCharges { get; set; }
        public int RoundOffDigit { get; set; }

    }
}
