/*
 * Extension methods on ProductModel: a product counts as Bestia when any ICON parameter equals
 * BadgeType.Bestia, and its limit is then 2 instead of 5.
 */
using Meldevo.UI.Base.GoogleAndroid;
using System.Linq;
using Meldevo.Core;

namespace Meldevo.Concept.GoogleAndroid
{
	public static class ProductModelExt
	{
		private static int LimitBestia = 2;
		private static int LimitConcept = 5;

		public static bool IsBestia(this Core.ProductModel product)
		{
			var list = product.GetParams(ParamType.ICON);
			return list.Where(x => x.Value == Meldevo.Concept.GoogleAndroid.BadgeType.Bestia).Any();
		}

		public static int GetProductLimit(this Core.ProductModel product)
		{
			return product.IsBestia() ? LimitBestia : LimitConcept;
		}
	}
}
