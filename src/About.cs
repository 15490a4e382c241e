using System.Windows.Forms;

namespace M200_DRALAVO
{
	/// <summary>
	/// Shows the program's name and version with an OK button.
	/// </summary>
	public class About : Form
	{
		public About()
		{
			Label label = new Label();
			label.Text = Application.ProductName + " version " + Application.ProductVersion;
			// AutoSize lets the label widen to fit a name and version of any length.
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(20, 20);

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new System.Drawing.Point(110, 70);

			Text = "About";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 110);
			// Enter presses OK, and because OK has a DialogResult, clicking it closes a form
			// opened with ShowDialog and returns DialogResult.OK.
			AcceptButton = ok;
			Controls.Add(label);
			Controls.Add(ok);
		}
	}
}
