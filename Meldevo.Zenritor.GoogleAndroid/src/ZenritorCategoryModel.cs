/*
 * Adds the list role to a category and, for MAIN entries, the child categories shown when it
 * expands.
 */
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class ZenritorCategoryModel : CategoryModel
	{   
		public CategoryItemType Type { get; set; }

		public List<CategoryModel> SubCategories { get; set; }
	}
}
