/*
 * Builds the profile menu in code as a list of action rows and routes each tap to a screen or to
 * log out. ListViewDataBind picks the rows from the settings and the sign-in state and stores each
 * row's ProfileActions value. OnItemClick reads that value back from the clicked view's Tag. The
 * region, log-in and registration screens are resolved from the TinyIoC container; the history
 * screen is started by its own type.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The user's profile menu: region choice, then log in and registration, or the orders history
    /// and log out for a signed-in user.
    /// </summary>
    [Activity]
    public class ProfileActivity : BaseActivity
    {
        protected ListView ListView { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(AppConst.EmptyContent);
            AddPageHeader(GetString(Resource.String.profileTitle));

            ListView = new ListView(this);
            ListView.SetStyle(this, true);
            ListViewDataBind();
        }

        /// <summary>
        /// Besides setting the adapter, this subscribes OnItemClick and adds ListView to
        /// ContentLayout, so OnCreate relies on this single call to show the list.
        /// </summary>
        public virtual void ListViewDataBind()
        {
            var rows = new List<ListViewRow>();
            // Region choice is the first row whenever the setting allows it, for signed-in users
            // and guests alike.
            if (LocalSettings.IsSelectRegionEnabled(this))
            {
                rows.Add(new ListViewRow(TableRowType.Text, GetString(Resource.String.selectRegion)) { Value = (int)ProfileActions.SelectRegionAction });
            }

            // A null user model means no one is signed in. Guests see log in and register; a
            // signed-in user sees orders history and log out.
            if (AuthorizationHelper.GetUserModel(this) == null)
            {
                rows.Add(new ListViewRow(TableRowType.Text, GetString(Resource.String.login)) { Value = (int)ProfileActions.LogInAction });
                rows.Add(new ListViewRow(TableRowType.Text, GetString(Resource.String.register)) { Value = (int)ProfileActions.Register });
            }
            else
            {
                rows.Add(new ListViewRow(TableRowType.Text, GetString(Resource.String.ordersHistory)) { Value = (int)ProfileActions.HistoryAction });
                rows.Add(new ListViewRow(TableRowType.Text, GetString(Resource.String.logout)) { Value = (int)ProfileActions.LogOutAction });
            }

            ListView.Adapter = new UserProfileAdapter(this, rows);
            ListView.ItemClick += OnItemClick;
            ContentLayout.AddView(ListView);
        }

        /// <summary>
        /// The row's action is read from the view's Tag, which the adapter sets to the row value.
        /// </summary>
        protected void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The Tag holds the row's int value as text; int.Parse turns it back into the enum.
            switch ((ProfileActions)int.Parse(e.View.Tag.ToString()))
            {
                case ProfileActions.SelectRegionAction:
                    StartActivity(TinyIoCContainer.Current.Resolve<RegionsActivity>().GetType());
                    break;
                case ProfileActions.LogInAction:
                    StartActivity(TinyIoCContainer.Current.Resolve<LogInActivity>().GetType());
                    break;
                case ProfileActions.Register:
                    StartActivity(TinyIoCContainer.Current.Resolve<RegistrationActivity>().GetType());
                    break;
                case ProfileActions.HistoryAction:
                    StartActivity(typeof(HistoryActivity));
                    break;
                case ProfileActions.LogOutAction:
                    AuthorizationHelper.SaveUserInfo(this, null);
                    AuthStateChangedSubject.GetInstance().NotifyObservers(false);
                    // Where the app needs a signed-in user, the session's screens close and the
                    // login opens, as the menu's exit does.
                    if (LocalSettings.IsAuthorizationEnabled(this))
                    {
                        var intent = new Intent(this, TinyIoCContainer.Current.Resolve<LogInActivity>().GetType());
                        // NewTask with ClearTask empties the task's back stack, so going back from
                        // the login screen cannot return to screens of the ended session.
                        intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(intent);
                    }
                    // Finish runs in both branches, so the profile screen closes while its rows
                    // still show the signed-in actions.
                    Finish();
                    break;
            }
        }
    }
}
