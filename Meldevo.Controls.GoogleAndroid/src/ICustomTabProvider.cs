/*
 * Supplies the view to show for the tab at a given position within a parent.
 */
using Android.Views;

namespace Meldevo.Controls.GoogleAndroid
{
    public interface ICustomTabProvider
    {
        View GetCustomTabView(ViewGroup parent, int position);
    }
}
