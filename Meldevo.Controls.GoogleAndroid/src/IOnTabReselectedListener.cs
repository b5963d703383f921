/*
 * Callback that receives the position of a tab when it is reselected.
 */
namespace Meldevo.Controls.GoogleAndroid
{
    public interface IOnTabReselectedListener
    {
        void OnTabReselected(int position);
    }
}
