/*
 * Id-and-Name pair; Facade.GetCalculationMethods returns a list of these.
 */
namespace EPFManagerLibrary
{
    public class NameValue
    {
        public int Id { get; set; }
        public string Name { get; set; }


    }

}
