/*
 * Places an icon in the notification area with a right-click menu. The constructor builds the menu
 * once, choosing its items by Program.bActivated at that moment. Register and About each open a
 * modal dialog and dispose it afterwards, and Close Program hides the icon before exiting the
 * application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace ChromeSpeedBooster
{
	public class ContextMenu
	{
		private System.Windows.Forms.NotifyIcon MyNotifyIcon;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private MenuItem menuItem1;
		private MenuItem menuItem2;
		private MenuItem menuItem3;

		public ContextMenu()
		{
			MyNotifyIcon = null;

			contextMenu1 = new System.Windows.Forms.ContextMenu();
			menuItem1 = new System.Windows.Forms.MenuItem();
			menuItem2 = new System.Windows.Forms.MenuItem();
			menuItem3 = new System.Windows.Forms.MenuItem();

			this.menuItem1.Index	= 0;
			this.menuItem1.Text		= "&Close Program";
			this.menuItem1.Click	+= new System.EventHandler(this.menuItem1_Click);

			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&Register";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);

			this.menuItem3.Index = 1;
			this.menuItem3.Text = "&About";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);

			/** default context menu **/
			if (!Program.bActivated)
			{
				// Only builds that are not activated offer Register. Activation is checked here
				// alone, so a later change leaves the menu as it is.
				this.contextMenu1.MenuItems.AddRange(
					new System.Windows.Forms.MenuItem[] { menuItem1, menuItem2, menuItem3 });				
			}
			else
			{
                this.contextMenu1.MenuItems.AddRange(
                    new System.Windows.Forms.MenuItem[] { menuItem1, menuItem3 });
			}
			
			MyNotifyIcon			= new NotifyIcon();
			MyNotifyIcon.Click		+= new System.EventHandler(this.MyNotifyIcon_Click);
			MyNotifyIcon.Icon		= Properties.Resources.ChromeSpeedBooster;
			MyNotifyIcon.ContextMenu= contextMenu1;
			MyNotifyIcon.Text		= "Chrome Speed Booster";
			MyNotifyIcon.Visible	= true;
		}

		private void MyNotifyIcon_Click(Object sender, System.EventArgs e)
		{
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// ShowDialog blocks until the form closes. A form shown modally is not disposed on
			// close, so Dispose releases it explicitly.
			FormBase fb = new frmUnlockForm();
            fb.ShowDialog();
			fb.Dispose();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			FormBase f = new frmAbout();
			f.ShowDialog();
			f.Dispose();
		}

		private void menuItem1_Click(Object Sender, System.EventArgs e)
		{
			// Hiding the icon first removes it from the tray, rather than leaving it there after
			// the process ends.
			MyNotifyIcon.Visible = false;
			System.Windows.Forms.Application.Exit();
		}
	}
}
