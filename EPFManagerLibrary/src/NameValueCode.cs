/*
 * Id, Name and Code triple used by the gender, marital-status and relieve-reason lookups.
 */
namespace EPFManagerLibrary
{
    public class NameValueCode
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public string Code { get; set; }


    }
}
