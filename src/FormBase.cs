/*
 * Common base for the app's windows; the tests find open windows by this type.
 */
using System.Windows.Forms;

namespace ChromeSpeedBooster
{
	public class FormBase : Form
	{
	}
}
