/*
 * Handles a filter-button tap: it records in shared preferences that the filter was used, then
 * opens the filter activity with the stored filter and the paging model's filter.
 */
using System;
using Android.App;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CallFilterEvent
    {
        Activity _activity;
        ProductFilterModel _filter;
        ProductPagingModel _paging;
        Action _handleException;

        public CallFilterEvent(Activity activty, ProductFilterModel filter, ProductPagingModel paging)
        {
            _activity = activty;
            _filter = filter;
            _paging = paging;
        }

        public void OnFilterClick()
        {

            try
            {
                SharedPrefsHelper.SetInt(AppConst.FilterUsedForResult, 1);
            }
            catch (Exception ex)
            {
                // A preference write failure is reported only when the activity is a BaseActivity,
                // and the filter activity still opens afterwards.
                var baseActivity = _activity as BaseActivity;
                if (baseActivity != null) baseActivity.HandleException(ex);
            }

            FilterActivityLoadFactory.StartFilterActivity(_filter, _paging.Filter, _activity);
        }
    }
}
