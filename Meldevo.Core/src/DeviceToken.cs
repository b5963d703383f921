/*
 * Holds a single device token string and has no behavior of its own.
 */
namespace Meldevo.Core
{
    public class DeviceToken
    {
        public string Token { set; get; }
    }

}
