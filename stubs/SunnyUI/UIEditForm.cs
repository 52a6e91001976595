/*
 * Stand-in for the SunnyUI library's UIEditForm, which no registry here serves: a dialog with
 * OK and Cancel buttons and IsOK, the members this plug-in calls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
	public class UIEditForm : Form
	{
		public bool IsOK => DialogResult == DialogResult.OK;

		public UIEditForm()
		{
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			bar.Controls.AddRange(new Control[] { ok, cancel });
			Controls.Add(bar);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}
