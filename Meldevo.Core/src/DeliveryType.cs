namespace Meldevo.Core
{
    /// <summary>
    /// Ways an order reaches the buyer; sent and stored as its number.
    /// </summary>
    public enum DeliveryType
    {
        Shop,
        Delivery,
        InStore,
        Self,
        ToAddress,
        ByUser,
        Manual,
        Store,
        PickPoint,
        Courier,
        CourierToAddress,
        Express,
        Homedelivery,
        Taxi,
        VendingMachine,
        CitySimple,
        CityEcspress,
        CityLater
    }
}
