using System;
using System.Text;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Uri = Android.Net.Uri;

namespace Meldevo.UI.GoogleAndroid
{
	/// <summary>
	/// Shows company contacts for the current region; tapping a row calls, mails or opens feedback
	/// according to the row's Value.
	/// </summary>
	[Activity]			
	public class ContactsActivity : BaseActivity
	{
		private ListView _listView;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
						
			Title = GetString (Resource.String.menuitem_contacts);
			
			SetContentView (Resource.Layout.MainListViewLayout);
			SetCustomTitle (false);
			
			var layout = FindViewById<LinearLayout> (Resource.Id.linearLayoutMain);
			
			_listView = new ListView (this);
			_listView.Set (this, true);
			_listView.ItemClick += OnListItemClick;
			layout.AddView (_listView);
			
			ShowVersionInfo();
		
			OverrideFont ();

			GetContacts ();
		}
		
		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				var adapter = (ContactsAdapter)_listView.Adapter;
				
				var treeViewRow = adapter.Rows[e.Position];
				// Value 1 is a phone, 2 an e-mail and 3 feedback; any other value is ignored.
				if (treeViewRow.Value == 1)
				{
					// The phone text is cleaned before it becomes a tel: URI.
					OnCallClick (treeViewRow.Text.GetCleanStr());
				}
				if (treeViewRow.Value == 2)
				{
		            OnMailClick(treeViewRow.Text);
				}
				if (treeViewRow.Value == 3) 
				{
					StartActivity (typeof(FeedbackActivity));
				}
			}
			catch (ActivityNotFoundException){}
		}
		
		private async void GetContacts ()
		{
			StartProgress ();
			var contacts = await ContactsModel.GetContacts (LocalSettings.CompanyID(this), LocalSettings.Region(this).ID);
			if (contacts != null) 
			{
				_listView.Adapter = new ContactsAdapter (this, contacts);
			}
			EndProgress ();
		}
		
		private void OnLogoClick (object sender, EventArgs e)
        {
            var link = LocalSettings.MeldevoCompanyLink (this);
            var intent = new Intent (Intent.ActionView, Uri.Parse (link));
            StartActivity(intent);
        }
		
		private void OnCallClick (string phoneStr)
        {
			// ActionCall dials at once instead of opening the dialer with the number.
			var intent = new Intent (Intent.ActionCall);
			var stringBuilder = new StringBuilder ();
			stringBuilder.Append ("tel:");
			stringBuilder.Append (phoneStr);
			intent.SetData (Uri.Parse (stringBuilder.ToString ()));
			StartActivity(intent);
        }

        private void OnMailClick (string mail)
        {
			var intent = new Intent (Intent.ActionSendto, Uri.FromParts ("mailto", mail, null));
            // The chooser lets the user pick the mail app; the mailto URI fills the recipient
            // only.
            StartActivity (Intent.CreateChooser(intent, GetString (Resource.String.mailus)));
        }
		
		private void ShowVersionInfo () 
		{
			FindViewById<ViewGroup> (Resource.Id.bottomPanel).Visibility = ViewStates.Visible;
			var versionView = FindViewById<TextView> (Resource.Id.versionTextView);
			// The version name is read from the installed package, so it always matches the
			// running build.
			versionView.Text = string.Format ("Версия {0} Разработано", PackageManager.GetPackageInfo (PackageName, 0).VersionName);
			versionView.Click += OnLogoClick;
			FindViewById<ImageButton> (Resource.Id.logoButton).Click += OnLogoClick;
		}
	}
}
