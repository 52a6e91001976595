/*
 * Wraps the automation form as a borderless child filling a top-level window sized to it and
 * titled with the account code.
 */
using System.Windows.Forms;

namespace Obsalin
{
	public class FrmTemplate : Form
	{
		public FrmTemplate(Account account, dynamic frmMenu, FrmAutotalliCom frmPlugin)
		{
			Text = account.Code;
			ClientSize = frmPlugin.ClientSize;
			frmPlugin.TopLevel = false;
			frmPlugin.FormBorderStyle = FormBorderStyle.None;
			frmPlugin.Dock = DockStyle.Fill;
			Controls.Add(frmPlugin);
			frmPlugin.Show();
		}
	}
}
