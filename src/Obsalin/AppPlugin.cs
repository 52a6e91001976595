/*
 * Exposes one account's automation form to the host through IPlugin2, wrapped in a template
 * window; start, stop and count reset go to that form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
	public class AppPlugin : IPlugin2
	{
		public readonly Account Account;

		public readonly FrmAutotalliCom FrmPlugin;

		public AppPlugin(Account account, dynamic frmMenu)
		{
			this.Account = account;

			FrmPlugin = new FrmAutotalliCom(account, frmMenu);
			// FrmPlugin must exist first because the template receives it.
			FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
		}

		public readonly FrmTemplate FrmTemplate;

		public string Name()
		{
			// Joins the account code, a decoded string and the account id.
			return this.Account.Code + Module1.SERT("릀", 157202861) + this.Account.Id;
		}

		public FrmTemplate PluginForm()
		{
			return FrmTemplate;
		}

		public void Stop()
		{
			FrmPlugin.Close();
		}

		public void ResetCount()
		{
			FrmPlugin.ResetCount();
		}

		public async Task Start()
		{
			// Nothing is awaited, so the returned task is already complete when FrmPlugin.Start
			// returns.
			FrmPlugin.Start();
		}
	}
}
