/*
 * Groups table rows under one section title.
 */
using System.Collections.Generic;

namespace Meldevo.Core
{
	public sealed class GroupedTableViewItem
	{
		public GroupedTableViewItem()
		{
			// Starts empty rather than null, so rows can be added at once.
			Items = new List<TableViewItem>();
		}

		public string Title
		{
			get;
			set;
		}

		public List<TableViewItem> Items
		{
			get;
			set;
		}
	}
}
