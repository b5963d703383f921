/*
 * Event names and data keys passed to a tag manager. The add-to-basket and create-order events
 * each use the same string as their matching key, so the two can be swapped without any visible
 * change.
 */
namespace Meldevo.Concept.GoogleAndroid
{
    public static class TagManagerConst
    {
        public const string EventOpenScreen = "openScreen";
        public const string EventAddToBasket = "addToBasket";
        public const string EventCreateOrder = "createOrder";

        public const string KeyScreenName = "screenName";
        public const string KeyAddToBasket = "addToBasket";
        public const string KeyCreateOrder = "createOrder";
    }
}
