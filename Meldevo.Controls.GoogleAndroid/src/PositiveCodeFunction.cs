/*
 * Declares a callback delegate that takes no arguments and returns nothing.
 */
namespace Meldevo.Controls.GoogleAndroid
{
    public delegate void PositiveCodeFunction();
}
