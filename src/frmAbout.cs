/*
 * Shows a window whose one auto-sized label gives the running assembly's version number.
 */
using System.Windows.Forms;

namespace ChromeSpeedBooster
{
	public class frmAbout : FormBase
	{
		public frmAbout()
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Text = "Chrome Speed Booster, version " + GetType().Assembly.GetName().Version;
			this.Text = "About";
			this.Controls.Add(label);
		}
	}
}
