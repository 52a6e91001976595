/*
 * Stand-in for the host program that loads this plug-in: it starts the marketplace stand-in,
 * makes one account, shows the plug-in's name and drives it through IPlugin2.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin;

static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		Market.Start(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "market.json"));
		Form menu = new Form { Text = "Host" };
		IPlugin2 plugin = new AppPlugin(new Account { Code = "ACC", Id = 1 }, menu);
		FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Fill };
		bar.Controls.Add(new Label { Text = plugin.Name(), AutoSize = true });
		Add(bar, "Open", () => plugin.PluginForm().Show());
		Add(bar, "Start", () => plugin.Start());
		Add(bar, "Stop", plugin.Stop);
		Add(bar, "Reset count", plugin.ResetCount);
		menu.Controls.Add(bar);
		Application.Run(menu);
	}

	static void Add(Control bar, string text, Action action)
	{
		Button button = new Button { Text = text, AutoSize = true };
		button.Click += (s, e) => action();
		bar.Controls.Add(button);
	}
}
