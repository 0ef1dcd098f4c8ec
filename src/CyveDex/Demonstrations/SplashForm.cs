namespace CyveDex.Demonstrations
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// A borderless form shown while a demonstration loads. Its first control is a label of
	/// fixed size, which the demonstration sizes the form to.
	/// </summary>
	public class SplashForm : Form
	{
		public SplashForm()
		{
			Label label = new Label();
			label.Size = new Size(400, 120);
			label.BorderStyle = BorderStyle.FixedSingle;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font(this.Font.FontFamily, 12);
			label.Text = Application.ProductName + "\n\nLoading...";
			this.Controls.Add(label);
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.Manual;
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Under Mono the first Idle, on which a demonstration builds its form, comes before the
		/// splash's first paint, so the label paints at once wherever the splash is placed.
		/// </summary>
		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			this.Controls[0].Refresh();
		}
	}
}
