/*
 * Minimal service reply made of an error flag and a message text.
 */
namespace Meldevo.CoffeeShop.GoogleAndroid
{
    public class ResponceBaseModel
    {
        public bool Error { get; set; }

        public string Message { get; set; }
    }
}
