namespace Meldevo.CoffeeShop.GoogleAndroid
{
    /// <summary>
    /// Told by CalendarProvider when it changed the chosen date itself (a day past the month's end).
    /// </summary>
    public interface IDateChanged
    {
        void Update();
    }
}
