/*
 * Turns a BookDetails into a list of Param name/value pairs, each named by a LocalSettings
 * constant and valued from the matching book field. A null BookDetails gives an empty list, never
 * null.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class BookDetailsExtension
	{
		public static IEnumerable<Param> GetParameters(this BookDetails bookDetails)
		{
			var bookParams = new List<Param>();
			if (bookDetails != null)
			{
				// A non-null book always yields seven entries in this fixed order, even when a
				// field is empty.
				bookParams.Add(new Param
				{
					Name = LocalSettings.PublisherParam,
					Value = bookDetails.Publisher
				});
				bookParams.Add(new Param
				{
					Name = LocalSettings.SeriesParam,
					Value = bookDetails.Series
				});
				bookParams.Add(new Param
				{
					Name = LocalSettings.AuthorParam,
					Value = bookDetails.Author
				});
				bookParams.Add(new Param
				{
					Name = LocalSettings.IsbnParam,
					Value = bookDetails.ISBN
				});
				bookParams.Add(new Param
				{
					Name = LocalSettings.BindingParam,
					Value = bookDetails.Binding
				});
				// A missing year or page extent becomes an empty string, not null; a year of 1999
				// becomes "1999".
				bookParams.Add(new Param
				{
					Name = LocalSettings.YearParam,
					Value = bookDetails.Year.HasValue ? bookDetails.Year.Value.ToString() : string.Empty
				});
				bookParams.Add(new Param
				{
					Name = LocalSettings.PageExtentParam,
					Value = bookDetails.PageExtent.HasValue ? bookDetails.PageExtent.Value.ToString() : string.Empty
				});
			}
			return bookParams;
		}
	}
}
