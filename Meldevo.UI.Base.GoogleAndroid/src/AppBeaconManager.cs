/*
 * Handles beacon proximity events by looking up the beacon in the shared BeaconDeviceInfo, logging
 * an enter-region stat and deciding whether the beacon should trigger again. If it should, it
 * updates points and timestamps, saves the device info, fetches a message from the server and
 * passes it to ShowMessageAction. Coupon beacons trigger again only after a cooldown and award
 * points. Other beacons trigger only when their update date has changed since they last triggered.
 * A busy flag drops events that arrive while one is still being processed, including during the
 * server call.
 */
using System;
using System.Threading.Tasks;
using TinyIoC;
using AltBeaconOrg.BoundBeacon;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
   public sealed class AppBeaconManager : Java.Lang.Object
    {
        private DateTime _lastActivateDate = new DateTime(2000, 1, 1);
        private bool _isInBeaconRegionProcess = false;
        private AppBeaconManager()
        {

        }

        /// <summary>
        /// Double-checked locking: volatile lets other threads see the fully built instance once it
        /// is published, and the second null check inside the lock stops two threads that both saw
        /// null from each creating one.
        /// </summary>
        static volatile AppBeaconManager instance;
        static object syncRoot = new Object();
        public static AppBeaconManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            // The device info is attached at creation, so
                            // Instance.BeaconDeviceInfo is never null unless a caller sets it to
                            // null.
                            instance = new AppBeaconManager()
                            {
                                BeaconDeviceInfo = new BeaconDeviceInfo()
                            };
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// When this is null, the message is still fetched and a points reset is still applied, but
        /// nothing is shown.
        /// </summary>
        public Action<BeaconMessageModel> ShowMessageAction { get; set; }

        public BeaconDeviceInfo BeaconDeviceInfo { get; set; }

        const float MinMinutesBetweenBeaconsShow = 60;

        /// <summary>
        /// Cooldowns in minutes: 60 is used only on the debug path, and 720 (12 hours) applies
        /// between coupon point awards.
        /// </summary>
        const int MinMinutesBetweenPointsCollect = 720;

        private static void DebugLog(string message)
        {
        }

        /// <summary>
        /// When true, the update-date check is skipped and the 60-minute cooldown applies instead,
        /// so the same beacon can trigger repeatedly.
        /// </summary>
        private bool ShowBeaconsSeveralTimesForDebug = false;

        private int _companyId;
        private int _regionId;

        public async Task SendBeaconChangeProximity(Beacon beacon, AltBeaconOrg.BoundBeacon.Region region, int companyID, int regionID)
        {
            // These are stored before the busy check, so even a call that is dropped overwrites
            // the ids used by a call still in progress.
            _companyId = companyID;
            _regionId = regionID;

            // Re-entry guard: every exit path below must reset the flag, otherwise all later
            // beacon events are ignored.
            if (_isInBeaconRegionProcess) return;
            _isInBeaconRegionProcess = true;
            // An unknown beacon gives null, and nothing is recorded or shown for it.
            BeaconWorkInfo workInfo = this.BeaconDeviceInfo.ByRegionBeacon(beacon);
            if (workInfo == null)
            {
                _isInBeaconRegionProcess = false;
                return;
            }
            //Аналитика - зашли в регион
            BeaconStatManager.AddStat(workInfo.Beacon.UUID, workInfo.Beacon.Major.ToString(),
                                       workInfo.Beacon.Minor.ToString(),
                                       BeaconEventTypes.EnterRegion, _companyId, _regionId);

            if (workInfo.Beacon.BeaconType == BeaconTypes.Coupon)
            {
                Meldevo.UI.Base.GoogleAndroid.AppBeaconManager.DebugLog("Coupon beacon : " + workInfo.Beacon.ID.ToString());
                // Example: last active 10 hours ago gives 600 minutes, which is under 720, so the
                // event is skipped; after 13 hours (780 minutes) it passes.
                if ((DateTime.Now - workInfo.LastActiveDate).TotalMinutes < MinMinutesBetweenPointsCollect)
                {
                    Meldevo.UI.Base.GoogleAndroid.AppBeaconManager.DebugLog("This beacon already showen (coupon) " + workInfo.Beacon.ID.ToString());
                    _isInBeaconRegionProcess = false;
                    return;
                }

                // A beacon already shown adds 10 points; a first sighting adds 50.
                if (workInfo.IsShowed)
                {
                    BeaconDeviceInfo.Points += 10;
                }
                else
                {
                    BeaconDeviceInfo.Points += 50;
                }
            }
            else
            {
                // Equal dates mean this beacon's content has not changed since it last triggered.
                if (workInfo.LastUpdateDate == workInfo.Beacon.UpdateDate && !ShowBeaconsSeveralTimesForDebug)
                {
                    Meldevo.UI.Base.GoogleAndroid.AppBeaconManager.DebugLog("This beacon already showen " + workInfo.Beacon.ID.ToString());
                    _isInBeaconRegionProcess = false;
                    return;
                }
            }

            if (ShowBeaconsSeveralTimesForDebug)
            {
                if ((DateTime.Now - workInfo.LastActiveDate).TotalMinutes < MinMinutesBetweenBeaconsShow)
                {
                    Meldevo.UI.Base.GoogleAndroid.AppBeaconManager.DebugLog("This beacon already showen  DEBUG " + workInfo.Beacon.ID.ToString());
                    _isInBeaconRegionProcess = false;
                    return;
                }
            }

            // Timestamps are saved before the network call, so a failed fetch still counts as
            // handled and the cooldown or date check blocks the beacon next time.
            workInfo.LastActiveDate = DateTime.Now;
            workInfo.LastUpdateDate = workInfo.Beacon.UpdateDate;

            BeaconDeviceInfo.Save();

            try
            {
                // The current point total goes with the request, and the server may answer with
                // ZeroPoints to reset it.
                BeaconMessageModel message = await BeaconMessageModel.GetMessage(_companyId, _regionId, workInfo.Beacon.ID, BeaconDeviceInfo.Points);
                if ((message != null))
                {
                    if (message.ZeroPoints)
                    {
                        BeaconDeviceInfo.Points = 0;
                    }

                    //Показываем сообщения только если собственно не вход в регион
                    if ((workInfo.Beacon.BeaconType != BeaconTypes.EnterRegion) && ShowMessageAction != null)
                    {
                        // Enter-region beacons only affect points and stats and never display a
                        // message.
                        ShowMessageAction(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the fetch or the callback are swallowed here, and finally releases
                // the busy flag on every outcome.
                DebugLog("Error: " + ex.Message);
            }
            finally
            {
                _isInBeaconRegionProcess = false;
            }
        }

    }
}
