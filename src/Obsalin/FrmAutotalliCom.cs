/*
 * Collects seller leads from a marketplace JSON API into this form's session. Start first pages
 * through the item search. It gathers up to TargetLimit targets whose ids were never processed and
 * whose URLs match no filter. It then fetches each target's seller, drops or reformats phones per
 * the settings, and inserts or replaces the lead by user id. Every request follows Wait, a random
 * pause that also reports whether Close has raised the stop flag.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
	public partial class FrmAutotalliCom : Form
	{
		public readonly AppSession Session;

		private readonly HttpClient Http = new HttpClient();

		private readonly Random Rnd = new Random();

		public FrmAutotalliCom(Account account, dynamic frmMenu)
		{
			InitializeComponent();
			Session = new AppSession(account.Code, Text, new AppSettings());
			numTargetLimit.Value = Session.TargetLimit;
			ShowSession();
		}

		public async void Start()
		{
			if (Session.IsProcessing)
				return;
			Session.IsProcessing = true;
			Session.IsStopScroll = false;
			Session.SearchKeyword = txtKeyword.Text;
			Session.Category = txtCategory.Text;
			Session.TargetLimit = (int)numTargetLimit.Value;
			Session.Targets.Clear();
			Session.Page = 1;
			AppSettings cfg = Session.Cfg;
			string site = Environment.GetEnvironmentVariable("INDONETWORK_URL") ?? "https://www.indonetwork.co.id";
			string[] filterUrls = Split(cfg.FilterUrls), initials = Split(cfg.FilterPhoneInitial);
			try
			{
				bool next = await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
				while (next && Session.Targets.Count < Session.TargetLimit)
				{
					AddLog("Page " + Session.Page);
					JArray items = (JArray)JObject.Parse(await Http.GetStringAsync(site + "/api/v1/items?query=" + Uri.EscapeDataString(Session.SearchKeyword) + "&category=" + Uri.EscapeDataString(Session.Category) + "&page=" + Session.Page))["data"];
					if (items.Count == 0)
						break;
					foreach (JToken item in items)
					{
						string id = (string)item["id"], url = (string)item["url"];
						// Filters match by substring, so an entry item/1 also drops a URL ending
						// item/12.
						if (Session.Targets.Count < Session.TargetLimit && !Session.ListIds.Contains(id) && !filterUrls.Any(url.Contains))
							Session.Targets.Add(new LeadTarget { Id = id, Url = url, UserId = (string)item["user_id"] });
					}
					Session.Page++;
					// Reaching the limit skips the pause and ends the loop; otherwise a stop
					// during the pause ends it.
					next = Session.Targets.Count >= Session.TargetLimit || await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
				}
			}
			catch (Exception ex)
			{
				AddLog(ex.Message);
			}
			foreach (LeadTarget target in Session.Targets)
			{
				if (!await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax))
					break;
				// Marked before the fetch, so a failed lookup is still skipped by later runs.
				Session.ListIds.Add(target.Id);
				try
				{
					IndonetworkUserData user = JsonConvert.DeserializeObject<IndonetworkUser>(await Http.GetStringAsync(site + "/api/v1/users/" + target.UserId)).data;
					string phone = user.phone ?? "";
					// && binds first: a seller is ignored when phoneless under IsSaveOnlyHasPhone,
					// or when initials are set and the raw phone starts with none of them, so an
					// empty phone fails any initials.
					if (phone == "" && cfg.IsSaveOnlyHasPhone || initials.Length > 0 && !initials.Any(phone.StartsWith))
					{
						Session.JmlIgnored++;
						AddLog("Ignored " + user.name);
						continue;
					}
					// With PhoneFormat 62, 081234567 becomes 6281234567.
					if (!string.IsNullOrEmpty(cfg.PhoneFormat) && phone.StartsWith("0"))
						phone = cfg.PhoneFormat + phone.Substring(1);
					IndonetworkShowroomAddress address = user.showroom_address ?? new IndonetworkShowroomAddress();
					Lead lead = new Lead { Id = user.id, Name = user.name, Phone = phone, AddressLine1 = address.addressLine1, AddressLine2 = address.addressLine2, Locality = address.locality, City = address.city, State = address.state, Pincode = address.Pincode, Url = target.Url };
					// A seller listed on several items is kept once; later fetches replace it and
					// count as updates.
					int index = Session.Results.FindIndex(r => r.Id == lead.Id);
					if (index < 0)
					{
						Session.Results.Add(lead);
						Session.JmlInsert++;
					}
					else
					{
						Session.Results[index] = lead;
						Session.JmlUpdate++;
					}
					AddLog("Saved " + user.name);
				}
				catch (Exception ex)
				{
					AddLog("User " + target.UserId + ": " + ex.Message);
				}
			}
			Session.IsProcessing = false;
			Session.SetData(Session.Results, Session.Logs);
			AddLog("Done");
		}

		/// <summary>
		/// Hides Form.Close, so calls through a Form reference still close the window; this one
		/// only raises the flag Wait reports.
		/// </summary>
		public new void Close()
		{
			Session.IsStopScroll = true;
		}

		public void ResetCount()
		{
			Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
			ShowSession();
		}

		private async Task<bool> Wait(int min, int max)
		{
			// Next excludes its upper bound, so min 2, max 5 waits 2 to 5 seconds; min above max
			// plus one throws.
			await Task.Delay(Rnd.Next(min, max + 1) * 1000);
			return !Session.IsStopScroll;
		}

		/// <summary>
		/// Splits on commas, spaces, CR and LF, dropping empties, so "a,  b" gives a and b; null
		/// gives an empty array.
		/// </summary>
		private static string[] Split(string text) => (text ?? "").Split(", \r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

		private void AddLog(string message)
		{
			Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
			ShowSession();
		}

		private void ShowSession()
		{
			lblCount.Text = $"Insert {Session.JmlInsert}, Update {Session.JmlUpdate}, Ignored {Session.JmlIgnored}";
			gridResults.DataSource = Session.Results.ToList();
			lstLogs.DataSource = Session.Logs.Select(l => l.Time + " " + l.Message).ToList();
		}

		private void btnSetting_Click(object sender, EventArgs e)
		{
			FrmIndonetworkCoIdSetting frm = new FrmIndonetworkCoIdSetting(Session.Cfg);
			frm.ShowDialog();
			if (frm.IsOK)
				Session.Cfg = frm.Cfg;
		}
	}
}
