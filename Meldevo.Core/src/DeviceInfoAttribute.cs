/*
 * An attribute holding a display name, which MeldevoDeviceHelper.GetDeviceName reads back.
 */
using System;
namespace Meldevo.Core
{
	public class DeviceInfoAttribute : Attribute
	{
		public string Name {
			get; protected set;
		}

		public DeviceInfoAttribute (string name)
		{
			Name = name;
		}
	}
}
