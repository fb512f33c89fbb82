/*
 * xUnit tests drive the tray menu: they read ContextMenu's private MyNotifyIcon field by
 * reflection, click items by their text and check what each item opens, what Close Program does
 * and that Register goes away once activated.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChromeSpeedBooster.Tests
{
	public class ContextMenuTests
	{
		static NotifyIcon Icon()
		{
			// Each call builds a fresh ContextMenu, so every test gets its own icon.
			return (NotifyIcon)typeof(ContextMenu).GetField("MyNotifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(new ContextMenu());
		}

		static MenuItem Item(NotifyIcon icon, string text)
		{
			return icon.ContextMenu.MenuItems.Cast<MenuItem>().FirstOrDefault(i => i.Text == text);
		}

		static Form Open(string text, Action<Form> use)
		{
			Form form = null;
			// If the click opens a FormBase window, Idle lets this handler reach it while it is
			// up; the null check makes it act only once.
			EventHandler idle = delegate
			{
				if (form == null && (form = Application.OpenForms.OfType<FormBase>().FirstOrDefault()) != null)
				{
					use(form);
					form.Close();
				}
			};
			Application.Idle += idle;
			Item(Icon(), text).PerformClick();
			Application.Idle -= idle;
			return form;
		}

		[Fact]
		public void CloseProgramClosesFormsAndHidesIcon()
		{
			NotifyIcon icon = Icon();
			Form form = new Form();
			form.Show();
			Item(icon, "&Close Program").PerformClick();
			Application.DoEvents();
			Assert.False(form.Visible);
			Assert.False(icon.Visible);
		}

		[Fact]
		public void AboutOpensAboutForm()
		{
			Assert.IsType<frmAbout>(Open("&About", f => { }));
		}

		[Fact]
		public void RegisterRefusesKeyAndGoesOnceActivated()
		{
			string answer = null;
			Form form = Open("&Register", f =>
			{
				f.Controls.OfType<TextBox>().Single().Text = "a key";
				f.Controls.OfType<Button>().Single().PerformClick();
				// Read before Open closes the form, so Visible shows the refused key kept it open.
				answer = f.Visible + " " + f.Controls.OfType<Label>().Single().Text;
			});
			Assert.IsType<frmUnlockForm>(form);
			Assert.Equal("True This key is not valid.", answer);
			Assert.False(Program.bActivated);
			// Marks the program activated, after which a fresh menu should have no Register item.
			Program.bActivated = true;
			Assert.Null(Item(Icon(), "&Register"));
		}
	}
}
