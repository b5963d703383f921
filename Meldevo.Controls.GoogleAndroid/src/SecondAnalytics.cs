/*
 * Declares an empty class with no members or behaviour.
 */
namespace Meldevo.Controls.GoogleAndroid
{
    public class SecondAnalytics
    {
    }
}
