/*
 * Asked by MainFrm's File > Open Resource when the file was picked under "All Files": which kind
 * of resource the file holds. GetFilterIndex answers in the order of MainFrm's filter: 1 picture,
 * 2 view, 3 sound, 4 logic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualAGI
{
	public class OpenAsDialog : Form
	{
		private RadioButton[] types;

		public OpenAsDialog()
		{
			Text = "Open As";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(220, 170);

			Label label = new Label() { Text = "Open the file as:", Location = new Point(12, 10), AutoSize = true };
			Controls.Add(label);
			string[] names = { "&Picture", "&View", "&Sound", "&Logic" };
			types = new RadioButton[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				types[i] = new RadioButton() { Text = names[i], Location = new Point(24, 32 + 24 * i), AutoSize = true };
				Controls.Add(types[i]);
			}
			types[0].Checked = true;

			Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(52, 135) };
			Button cancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(134, 135) };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// The chosen type as MainFrm's filter index: 1 picture, 2 view, 3 sound, 4 logic.
		/// </summary>
		public int GetFilterIndex
		{
			get { return Array.FindIndex(types, type => type.Checked) + 1; }
		}
	}
}
