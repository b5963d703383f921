using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's contacts, registered for ContactsActivity in GarmeroApplication.
    /// </summary>
    [Activity]
    public class GarmeroContactsActivity : ContactsActivity
    {
    }
}
