/*
 * Creates the tray menu, then runs a message loop with no main form.
 */
using System.Windows.Forms;

namespace ChromeSpeedBooster
{
	public static class Program
	{
		public static bool bActivated;

		[System.STAThread]
		static void Main()
		{
			new ContextMenu();
			Application.Run();
		}
	}
}
