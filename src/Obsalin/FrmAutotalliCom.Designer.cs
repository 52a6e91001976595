using System.Windows.Forms;

namespace Obsalin
{
	partial class FrmAutotalliCom
	{
		private FlowLayoutPanel panelTop;
		private TextBox txtKeyword;
		private TextBox txtCategory;
		private NumericUpDown numTargetLimit;
		private Button btnSetting;
		private Label lblCount;
		private DataGridView gridResults;
		private ListBox lstLogs;

		private void InitializeComponent()
		{
			panelTop = new FlowLayoutPanel();
			txtKeyword = new TextBox();
			txtCategory = new TextBox();
			numTargetLimit = new NumericUpDown();
			btnSetting = new Button();
			lblCount = new Label();
			gridResults = new DataGridView();
			lstLogs = new ListBox();
			SuspendLayout();
			panelTop.AutoSize = true;
			panelTop.Controls.AddRange(new Control[] { txtKeyword, txtCategory, numTargetLimit, btnSetting, lblCount });
			panelTop.Dock = DockStyle.Top;
			txtKeyword.Name = "txtKeyword";
			numTargetLimit.Maximum = 10000;
			btnSetting.Name = "btnSetting";
			btnSetting.Text = "Setting";
			btnSetting.Click += btnSetting_Click;
			lblCount.AutoSize = true;
			gridResults.Dock = DockStyle.Fill;
			gridResults.ReadOnly = true;
			lstLogs.Dock = DockStyle.Bottom;
			lstLogs.Height = 150;
			ClientSize = new System.Drawing.Size(900, 500);
			Controls.Add(gridResults);
			Controls.Add(lstLogs);
			Controls.Add(panelTop);
			Text = "indonetwork.co.id";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
