/*
 * Registration window: clicking Unlock sends the typed key to LicenseServer; an accepted key sets
 * Program.bActivated and closes the window, while a refused one shows a message and leaves it
 * open.
 */
using System.Windows.Forms;

namespace ChromeSpeedBooster
{
	public class frmUnlockForm : FormBase
	{
		private TextBox txtKey = new TextBox();
		private Label lblAnswer = new Label();

		public frmUnlockForm()
		{
			Button btnUnlock = new Button();
			// The text box keeps Top 0; the button and label sit below it at 30 and 60.
			btnUnlock.Top = 30;
			btnUnlock.Text = "&Unlock";
			btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
			lblAnswer.Top = 60;
			lblAnswer.AutoSize = true;
			this.Text = "Register";
			this.Controls.AddRange(new Control[] { txtKey, btnUnlock, lblAnswer });
		}

		private void btnUnlock_Click(object sender, System.EventArgs e)
		{
			if (LicenseServer.Unlocks(txtKey.Text))
			{
				Program.bActivated = true;
				this.Close();
			}
			else
			{
				lblAnswer.Text = "This key is not valid.";
			}
		}
	}
}
