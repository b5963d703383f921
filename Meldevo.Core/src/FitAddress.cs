namespace Meldevo.Core
{
    /// <summary>
    /// A delivery address saved for the user; Ref identifies it to the delivery service.
    /// </summary>
    public class FitAddress
    {
        public string Address { get; set; }

        public string Ref { get; set; }
    }
}
