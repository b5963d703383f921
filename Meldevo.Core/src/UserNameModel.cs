namespace Meldevo.Core
{
    /// <summary>
    /// The buyer's full name as entered for an order.
    /// </summary>
    public class UserNameModel
    {
        public string Name { get; set; }

        public string Surname { get; set; }

        public string MiddleName { get; set; }
    }
}
