/*
 * Maps a MeldevoDevices value to the name in its DeviceInfoAttribute by finding the enum field of
 * the same name through reflection. The value must match a declared field by name, and a field
 * without the attribute gives an empty string.
 */
using System;
using System.Reflection;
using System.Linq;

namespace Meldevo.Core
{
	public static class MeldevoDeviceHelper
	{
		public static string GetDeviceName (this MeldevoDevices device)
		{
			var deviceType = device.GetType();
			var field = deviceType.GetTypeInfo().DeclaredMembers.OfType<FieldInfo>().FirstOrDefault(x=>x.Name.Equals(device.ToString()));
			var attributes = field.GetCustomAttributes(typeof(DeviceInfoAttribute), false) as DeviceInfoAttribute[];
			if (attributes != null) {
				if (attributes.Length == 0)
					return String.Empty;
                return attributes [0].Name;
			}
			return String.Empty;
		}
	}
}
