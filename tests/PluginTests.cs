/*
 * Drives the plug-in end to end against the local market server, which the static constructor
 * starts once. Plugin zeroes every interval and searches kursi. Run starts a run and pumps Windows
 * messages until IsProcessing clears, so awaits inside Start resume on the test thread through the
 * installed synchronization context. Tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
	static PluginTests() => Market.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "market.json"));

	public PluginTests() => SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

	static AppPlugin Plugin()
	{
		AppPlugin plugin = new AppPlugin(new Account { Code = "ACC", Id = 42 }, null);
		AppSettings cfg = plugin.FrmPlugin.Session.Cfg;
		// Zero seconds each, so Wait pauses for nothing.
		cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
		plugin.FrmPlugin.Controls.Find("txtKeyword", true)[0].Text = "kursi";
		return plugin;
	}

	static AppSession Run(AppPlugin plugin)
	{
		plugin.Start();
		// Gives a run 30 seconds; the assertion below fails if it is still going.
		for (DateTime end = DateTime.Now.AddSeconds(30); plugin.FrmPlugin.Session.IsProcessing && DateTime.Now < end; Thread.Sleep(5))
			Application.DoEvents();
		Assert.False(plugin.FrmPlugin.Session.IsProcessing);
		return plugin.FrmPlugin.Session;
	}

	[Fact]
	public void NameJoinsAccountCodeAndId()
	{
		string name = Plugin().Name();
		Assert.StartsWith("ACC", name);
		Assert.EndsWith("42", name);
	}

	[Fact]
	public void PluginFormHoldsTheAutomationForm()
	{
		AppPlugin plugin = Plugin();
		FrmTemplate form = plugin.PluginForm();
		form.Show();
		Assert.Contains(plugin.FrmPlugin, form.Controls.Cast<Control>());
		Assert.True(plugin.FrmPlugin.Visible);
		form.Close();
	}

	[Fact]
	public void StartCollectsLeads()
	{
		AppSession session = Run(Plugin());
		Assert.Equal(new[] { 10, 11, 12 }, session.Results.Select(r => r.Id));
		Assert.Equal("Yogyakarta", session.Results[0].City);
		// Three distinct sellers inserted, one repeated seller counted as an update.
		Assert.Equal((3, 1, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
		// A failed seller lookup is logged with its id and status while the run goes on.
		Assert.Contains(session.Logs, l => l.Message.Contains("99") && l.Message.Contains("404"));
	}

	[Fact]
	public void StopEndsTheRunAndStartRunsAgain()
	{
		AppPlugin plugin = Plugin();
		plugin.Start();
		plugin.Stop();
		// The first run is still processing, so Run's own Start returns at once and Run just waits
		// for that stopped run to finish empty.
		AppSession session = Run(plugin);
		Assert.Empty(session.Results);
		Assert.False(plugin.FrmPlugin.IsDisposed);
		// Start clears the stop flag, so the same plug-in collects again.
		Assert.Equal(3, Run(plugin).Results.Count);
	}

	[Fact]
	public void ResetCountZeroesTheCounts()
	{
		AppPlugin plugin = Plugin();
		AppSession session = Run(plugin);
		plugin.ResetCount();
		Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
		Assert.Equal(3, session.Results.Count);
	}

	/// <summary>
	/// Row one: with no initials, only an empty phone is ignored, and 62 replaces each leading 0.
	/// Row two: initials 02 keep raw numbers, and filtered URLs never reach a lookup.
	/// </summary>
	[Theory]
	[InlineData(true, "", "62", "", "10:6281234567,12:62215551234", 1)]
	[InlineData(false, "02", "", "item/1,item/4", "12:0215551234", 1)]
	public void SettingsFilterAndFormatLeads(bool onlyHasPhone, string phoneInitial, string phoneFormat, string filterUrls, string leads, int ignored)
	{
		AppPlugin plugin = Plugin();
		AppSettings cfg = plugin.FrmPlugin.Session.Cfg;
		cfg.IsSaveOnlyHasPhone = onlyHasPhone;
		cfg.FilterPhoneInitial = phoneInitial;
		cfg.PhoneFormat = phoneFormat;
		cfg.FilterUrls = filterUrls;
		AppSession session = Run(plugin);
		Assert.Equal(leads, string.Join(",", session.Results.Select(r => r.Id + ":" + r.Phone)));
		Assert.Equal(ignored, session.JmlIgnored);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void SettingOkAppliesAndCancelKeeps(bool ok)
	{
		AppPlugin plugin = Plugin();
		plugin.PluginForm().Show();
		// ShowDialog blocks the test, so Idle, raised by its message loop, fills in the dialog and
		// presses OK or Cancel to close it.
		EventHandler answer = (s, e) =>
		{
			FrmIndonetworkCoIdSetting setting = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().FirstOrDefault();
			if (setting == null || !setting.Visible)
				return;
			setting.Cfg.IsSaveOnlyHasPhone = true;
			(ok ? setting.AcceptButton : setting.CancelButton).PerformClick();
		};
		Application.Idle += answer;
		((Button)plugin.FrmPlugin.Controls.Find("btnSetting", true)[0]).PerformClick();
		// Idle is static; leaving the handler attached would reach later tests.
		Application.Idle -= answer;
		Assert.Equal(ok, plugin.FrmPlugin.Session.Cfg.IsSaveOnlyHasPhone);
		plugin.PluginForm().Close();
	}
}
