/*
 * The user settings kept between runs: where the main window was and how large.
 */
using System.Configuration;
using System.Drawing;

namespace VisualAGI.Properties
{
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default { get { return defaultInstance; } }

		[UserScopedSetting]
		[DefaultSettingValue("0, 0")]
		public Point mainFormLocation
		{
			get { return (Point)this["mainFormLocation"]; }
			set { this["mainFormLocation"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0, 0")]
		public Size mainFormSize
		{
			get { return (Size)this["mainFormSize"]; }
			set { this["mainFormSize"] = value; }
		}
	}
}
