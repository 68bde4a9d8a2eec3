using System;

namespace EPFManagerLibrary
{
    /// <summary>
    /// One employer. Address is the joined form of Address1, Address2, City and State; EPFCode is
    /// built from RegionCode, OfficeCode, CompanyCode and Extension. The two dates may be absent.
    /// </summary>
    public class Company
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Address { get; set; }
        public string RegionCode { get; set; }
        public string OfficeCode { get; set; }
        public string CompanyCode { get; set; }
        public string Extension { get; set; }
        public string EPFCode { get; set; }
        public int ContributionId { get; set; }
        public int CalculationMethodId { get; set; }
        public DateTime? DateOfCoverage { get; set; }
        public DateTime? ApplicableDateForPension { get; set; }


    }
}
