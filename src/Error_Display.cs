using System.Windows.Forms;

namespace M200_DRALAVO
{
	/// <summary>
	/// Shows the errors gathered in M200_Config.errorMsg.
	/// </summary>
	public class Error_Display : Form
	{
		public Error_Display()
		{
			TextBox text = new TextBox();
			text.Multiline = true;
			text.ReadOnly = true;
			text.ScrollBars = ScrollBars.Vertical;
			text.Dock = DockStyle.Fill;
			text.Text = M200_Config.errorMsg;

			Text = "Error";
			ClientSize = new System.Drawing.Size(400, 200);
			Controls.Add(text);
		}
	}
}
