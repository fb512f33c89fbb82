// Stand-in for the licence server, which can't be had here: it refuses every key.
namespace ChromeSpeedBooster
{
	public static class LicenseServer
	{
		public static bool Unlocks(string key)
		{
			return false;
		}
	}
}
