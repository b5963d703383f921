/*
 * Fetches a list of integers from the company/coffeeshop/getcabinetcities service without
 * authentication; a cancellation is rethrown as a new OperationCanceledException, and any other
 * failure returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Meldevo.Core;

namespace Meldevo.ClientsIntegrations
{
    public static class CoffeShop
    {
        public static async Task<List<int>> GetCabinetCities()
        {
            // This stays the result when the request throws, so callers get an empty list rather
            // than null.
            var res = new List<int>();
            try
            {
                res = await WebServiceAsyncAwait<List<int>>.Get(
                    "company/coffeeshop/getcabinetcities",
                    needAuth: false, cancelTokenSource: new CancellationTokenSource()).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                throw new OperationCanceledException("Ты забыл обработать OperationCanceledException");
            }
            catch
            {
            }
            return res;
        }
    }
}
