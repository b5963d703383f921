/*
 * Builds the contact list inside a ScrollView and fills it once GetContacts returns. Every section
 * comes from GetContactSection, which stores its ContactType as an int in the view Tag and wires
 * OnSectionClick. On a tap, OnSectionClick reads that Tag and the section's title text back to
 * pick the action. The Build methods run in a fixed order and are virtual, so subclasses can
 * change each group.
 */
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
using TinyIoC;
using Uri = Android.Net.Uri;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// Shows company contacts for the current region; tapping a section calls, mails, opens the
	/// site or opens feedback according to the ContactType in its Tag.
	/// </summary>
	[Activity]			
	public class ContactsActivity : BaseActivity
	{
		/// <summary>
		/// Created in OnCreate; the Build methods add to it, so they need OnCreate to have run
		/// first.
		/// </summary>
		protected ViewGroup ItemsPanel { get; private set; }
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
						
			Title = GetString (Resource.String.menuitem_contacts);
			
			SetContentView (Resource.Layout.MainListViewLayout);
			SetCustomTitle (false);
			
			var layout = FindViewById<LinearLayout> (Resource.Id.linearLayoutMain);
			
			var scrollView = new ScrollView (this);
			ItemsPanel = new LinearLayout (this) { Orientation = Orientation.Vertical };
			scrollView.AddView (ItemsPanel);
			layout.AddView (scrollView);
			
			ShowVersionInfo();
		
			OverrideFont ();

			GetContacts ();
		}
		
		protected void OnSectionClick (object sender, EventArgs e)
		{
			// If no installed app handles the started intent, the ActivityNotFoundException is
			// caught and the tap does nothing.
			try
			{
				var section = (View)sender;
				// The title text is the value acted on: the number, address or URL shown in the
				// section.
				var text = section.FindViewById<TextView> (Resource.Id.title).Text;
				// GetContactSection stored the Tag from an int, so it is read back as int before
				// converting to ContactType.
				switch ((ContactType)(int)section.Tag)
				{
					case ContactType.Phone:
						OnCallClick (text.GetCleanStr());
						break;
					case ContactType.Email:
						OnMailClick (text);
						break;
					case ContactType.Url:
						StartActivity (new Intent (Intent.ActionView, Uri.Parse (text)));
						break;
					case ContactType.Feedback:
						StartActivity (TinyIoCContainer.Current.Resolve<FeedbackActivity> ().GetType ());
						break;
				}
			}
			catch (ActivityNotFoundException){}
		}

		/// <summary>
		/// Phones go first, then the e-mail, the site and, when enabled, feedback.
		/// </summary>
		protected virtual void BuildPhoneView (ContactsModel model)
		{
			foreach (var phone in model.Phones)
			{
				ItemsPanel.AddView (GetContactSection (phone.Phone, phone.Description, ContactType.Phone));
			}
		}

		protected virtual void BuildEmailView (ContactsModel model)
		{
			// Unlike the site section, the e-mail section is added even when model.Email is empty.
			ItemsPanel.AddView (GetContactSection (model.Email, "Email", ContactType.Email));
		}

		protected virtual void BuildWebSiteView (ViewGroup itemsPanel, ContactsModel model)
		{
			if (!string.IsNullOrEmpty (model.Url))
			{
				itemsPanel.AddView (GetContactSection (model.Url, GetString (Resource.String.websiteTitle), ContactType.Url));
			}
		}

		private View GetContactSection (string title, string type, ContactType contactType)
		{
			// Inflated with no parent; the caller adds it to the panel.
			var section = LayoutInflater.Inflate (Resource.Layout.ContactSection, null);
			section.FindViewById<TextView> (Resource.Id.title).Text = title;
			section.FindViewById<TextView> (Resource.Id.type).Text = type;
			section.Tag = (int)contactType;
			section.Click += OnSectionClick;
			return section;
		}
		
		private async void GetContacts ()
		{
			StartProgress ();
			var contacts = await ContactsModel.GetContacts (LocalSettings.CompanyID(this), LocalSettings.Region(this).Id);
			// A null result leaves the panel empty, but progress still ends.
			if (contacts != null) 
			{
				BuildPhoneView (contacts);
				BuildEmailView (contacts);
				BuildWebSiteView (ItemsPanel, contacts);
				if (LocalSettings.IsFeedbackEnabled (this))
				{
					ItemsPanel.AddView (GetContactSection (GetString (Resource.String.writeMessage), GetString (Resource.String.feedback), ContactType.Feedback));
				}
				// Fonts are applied again because these sections did not exist when OnCreate
				// called OverrideFont.
				OverrideFont ();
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
			// The data URI is "tel:" followed by the cleaned number taken from the section title.
			var intent = new Intent (Intent.ActionCall);
			var stringBuilder = new StringBuilder ();
			stringBuilder.Append ("tel:");
			stringBuilder.Append (phoneStr);
			intent.SetData (Uri.Parse (stringBuilder.ToString ()));
			StartActivity(intent);
        }

        private void OnMailClick (string mail)
        {
			// The chooser lets the user pick which installed app sends the mail.
			var intent = new Intent (Intent.ActionSendto, Uri.FromParts ("mailto", mail, null));
            StartActivity (Intent.CreateChooser(intent, GetString (Resource.String.mailus)));
        }
		
		private void ShowVersionInfo () 
		{
			FindViewById<ViewGroup> (Resource.Id.bottomPanel).Visibility = ViewStates.Visible;
			var versionView = FindViewById<TextView> (Resource.Id.versionTextView);
			// The version name comes from the installed package's info.
			versionView.Text = string.Format ("Версия {0} Разработано", PackageManager.GetPackageInfo (PackageName, 0).VersionName);
			// Both the version text and the logo button open the company link from settings.
			versionView.Click += OnLogoClick;
			FindViewById<ImageButton> (Resource.Id.logoButton).Click += OnLogoClick;
		}
	}
}
