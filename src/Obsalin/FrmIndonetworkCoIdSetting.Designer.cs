using System.Windows.Forms;

namespace Obsalin
{
	partial class FrmIndonetworkCoIdSetting
	{
		private PropertyGrid propertyGrid;

		private void InitializeComponent()
		{
			propertyGrid = new PropertyGrid();
			SuspendLayout();
			propertyGrid.Dock = DockStyle.Fill;
			Controls.Add(propertyGrid);
			propertyGrid.BringToFront();
			ClientSize = new System.Drawing.Size(400, 450);
			Text = "Setting";
			ResumeLayout(false);
		}
	}
}
