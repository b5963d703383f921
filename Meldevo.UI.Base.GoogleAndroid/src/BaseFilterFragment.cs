/*
 * Base for the filter screen's rows. Each fragment joins the FilterActionSubject singleton in
 * OnCreate and leaves it in OnDestroy, so every live row receives the Clear and Apply broadcasts
 * and implements them against the two filter models.
 */
using Android.App;
using Android.OS;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public abstract class BaseFilterFragment : Fragment, IFilterActionObserver
	{
		protected ProductFilterModel _baseFilter;
		/// <summary>
		/// Shared with the hosting activity; each row's ApplyFilter writes its choice into this
		/// instance.
		/// </summary>
		protected ProductFilterModel _selectedFilter;

        #region IFilterActionObserver implementation

        public abstract void ClearFilter ();

        public abstract void ApplyFilter ();

        #endregion

		#region Overridden methods

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// Retained across configuration changes, so the filters and parameters set by
			// NewInstance survive rotation.
			RetainInstance = true;
			FilterActionSubject.Instance.AddObserver (this);
		}

		public override void OnDestroy ()
		{
			base.OnDestroy ();
			FilterActionSubject.Instance.RemoveObserver (this);
		}

		#endregion
	}
}
