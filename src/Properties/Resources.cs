/*
 * Loads the embedded application icon, building a new Icon on every get.
 */
using System.Drawing;

namespace ChromeSpeedBooster.Properties
{
	internal static class Resources
	{
		internal static Icon ChromeSpeedBooster
		{
			get { return new Icon(typeof(Resources), "ChromeSpeedBooster.ico"); }
		}
	}
}
