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
			TextBox errorTextBox = new TextBox();
			errorTextBox.Multiline = true;
			errorTextBox.ReadOnly = true;
			errorTextBox.ScrollBars = ScrollBars.Vertical;
			errorTextBox.Dock = DockStyle.Fill;
			// The text is copied once at construction, so later changes to errorMsg do not reach
			// an open form.
			errorTextBox.Text = M200_Config.errorMsg;

			Text = "Error";
			ClientSize = new System.Drawing.Size(400, 200);
			Controls.Add(errorTextBox);
		}
	}
}
