/*
 * Flattens contact details into one list of header rows and item rows. The constructor groups
 * phone numbers by their description and appends an Email group. When LocalSettings enables
 * feedback it also appends a Feedback group. It then emits each group as a header row followed by
 * its item rows. Each item row's Value holds its ContactType, so a click handler can tell phone,
 * email and feedback entries apart. GetView inflates a header or item layout according to the row
 * type.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class ContactsAdapter : BaseAdapter<ListViewRow>
    {
        /// <summary>
        /// Numbering starts at 1, so Email is 2 and Feedback is 3; these numbers are stored as int
        /// in each row's Value.
        /// </summary>
        public enum ContactType {
            Phone = 1,
            Email,
            Feedback
        }

        private readonly Activity _context;

        public ContactsAdapter(Activity context, ContactsModel contacts)
        {
            _context = context;

            Rows = new List<ListViewRow>();
            var groups = new List<GroupedTableViewItem>();

            foreach (var phone in contacts.Phones)
            {
                // Phones with the same Description share one group, kept in first-seen order; for
                // example "Office", "Mobile", "Office" yields Office with two numbers, then
                // Mobile.
                if (groups.Any(c => c.Title == phone.Description))
                {
                    var items = groups.FirstOrDefault(c => c.Title == phone.Description).Items;
                    items.Add(new TableViewItem
                        {
                            Text = phone.Phone,
                            Value = (long)ContactType.Phone
                        });
                } else {
                    var group = new GroupedTableViewItem
                        {
                        Title = phone.Description,
                        Items = new List<TableViewItem>
                        {
                            new TableViewItem
                            {
                                Text = phone.Phone,
                                Value = (long)ContactType.Phone
                            }
                        }
                    };
                    groups.Add(group);
                }
            }

            // The Email group is added unconditionally, with one row whose text is contacts.Email
            // whatever its value.
            var groupEmail = new GroupedTableViewItem
            {
                Title = "Email",
                Items = new List<TableViewItem>
                {
                    new TableViewItem
                    {
                        Text = contacts.Email,
                        Value = (long)ContactType.Email
                    }
                }
            };
            groups.Add(groupEmail);

            if (LocalSettings.IsFeedbackEnabled(_context))
            {
                var groupFeedback = new GroupedTableViewItem
                    {
                        Title = _context.GetString(Resource.String.feedback),
                        Items = new List<TableViewItem>
                        {
                            new TableViewItem
                            {
                                Text = _context.GetString(Resource.String.writeMessage),
                                Value = (long)ContactType.Feedback
                            }
                        }
                    };
                groups.Add(groupFeedback);
            }

            foreach (var group in groups)
            {
                Rows.Add(new ListViewRow(TableRowType.Header, group.Title));
                // Value narrows from long to int here; the ContactType values 1 to 3 fit easily.
                Rows.AddRange(group.Items.Select(s => new ListViewRow(TableRowType.Item, s.Text) { Value = (int)s.Value }));
            }
        }

        public List<ListViewRow> Rows { get; private set; }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override ListViewRow this[int position]
        {
            get { return Rows[position]; }
        }

        public override int Count
        {
            get { return Rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent) {
            var item = Rows[position];

            var view = convertView;
            // A fresh layout is inflated for every row according to its type, and convertView is
            // never reused. A row type that is neither Header nor Item keeps convertView.
            switch (item.TableRowType) {
            case TableRowType.Header:
                view = _context.LayoutInflater.Inflate(Resource.Layout.HeaderSection, null);
                break;
            case TableRowType.Item:
                // Item rows use the category row layout, which provides the textViewTitle filled
                // below.
                view = _context.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
                break;
            }

            var title = view.FindViewById<TextView>(Resource.Id.textViewTitle);
            title.Text = string.Format ("{0}", item.Text);

            BaseActivity.OverrideFont (_context, view, LocalSettings.CustomFont(_context));

            return view;
        }
    }
}
