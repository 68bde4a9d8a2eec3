namespace EPFManagerLibrary
{
    /// <summary>
    /// An EPF office, whose region and office codes start a company's EPF code.
    /// </summary>
    public class EPFOffice
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string RegionCode { get; set; }
        public string OfficeCode { get; set; }
        public string OfficeType { get; set; }


    }
}
