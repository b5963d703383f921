/*
 * Contacts screen that fills ItemsPanel with one inflated section per phone, one for the email and
 * one for the website if it has a URL. Each section shows the contact text with a label.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorContactsActivity : ContactsActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			this.AddPageHeader();
		}

		protected override void BuildPhoneView(ContactsModel model)
		{
			// GroupBy keeps the order in which descriptions first appear, so phones with the same
			// description sit together and each uses that description as its label. For example,
			// descriptions X, Y, X are listed as X, X, Y.
			foreach (var group in model.Phones.GroupBy(x => x.Description))
			{
				foreach (var phoneModel in group)
				{
					ItemsPanel.AddView(this.GetContentSection(
						phoneModel.Phone, group.Key, ContactType.Call));
				}
			}
		}

		protected override void BuildEmailView(ContactsModel model)
		{
			ItemsPanel.AddView(this.GetContentSection(
				model.Email, GetString(Resource.String.feedback_category1), ContactType.Email));
		}

		protected override void BuildWebSiteView(ViewGroup itemsPanel, ContactsModel model)
		{
			if (!string.IsNullOrEmpty(model.Url))
			{
				ItemsPanel.AddView(this.GetContentSection(
					model.Url, GetString(Resource.String.url), ContactType.Browser));
			}
		}

		private View GetContentSection(string title, string type, ContactType contactType)
		{
			var section = LayoutInflater.Inflate(Resource.Layout.contact_item, null);
			var itemTitle = section.FindViewById<TextView>(Resource.Id.title);
			var itemType = section.FindViewById<TextView>(Resource.Id.type);
			
			itemTitle.Text = title;
			itemType.Text = type;

			section.Clickable = true;
			// Every section shares the OnSectionClick handler and carries its ContactType as an
			// int in Tag.
			section.Tag = (int)contactType;
			section.Click += OnSectionClick;
			return section;
		}
	}
}
