/*
 * Shows a settings object in a property grid so it can be edited in a dialog.
 */
using Newtonsoft.Json;
using Sunny.UI;

namespace Obsalin
{
	public partial class FrmIndonetworkCoIdSetting : UIEditForm
	{
		public readonly AppSettings Cfg;

		public FrmIndonetworkCoIdSetting(AppSettings cfg)
		{
			InitializeComponent();
			// A JSON round trip makes a separate copy, so edits in the grid leave the caller's cfg
			// unchanged.
			Cfg = JsonConvert.DeserializeObject<AppSettings>(JsonConvert.SerializeObject(cfg));
			propertyGrid.SelectedObject = Cfg;
		}
	}
}
