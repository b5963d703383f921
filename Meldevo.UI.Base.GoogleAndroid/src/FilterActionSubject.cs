/*
 * Process-wide subject, created lazily on first access, that passes the filter screen's Clear and
 * Apply actions to every registered IFilterActionObserver in turn.
 */
using Meldevo.Controls;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class FilterActionSubject : StateChangedSubject<IFilterActionObserver>
	{
		static FilterActionSubject _instance;

		public static FilterActionSubject Instance
		{
			get{ 
				if (_instance == null) {
					_instance = new FilterActionSubject ();
				}
				return _instance;
			}
		}

		public void Clear ()
		{
			foreach (var item in Observers) {
				item.ClearFilter ();
			}
		}

		public void Apply ()
		{
			foreach (var item in Observers) {
				item.ApplyFilter ();
			}
		}
	}
}
