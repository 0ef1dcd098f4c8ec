namespace CyveDex.Demonstrations
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using CyveDex.Controls;

	/// <summary>
	/// The base form of a CyveDex demonstration: its configuration, a tab control and a Close
	/// button, and an information area that can be hidden.
	/// </summary>
	public class DemoForm : Form
	{
		protected Configuration configuration;
		protected TabControl tabControl;
		protected Button cmdClose;
		/// <summary>
		/// True while the information area is shown; the form opens with it shown.
		/// </summary>
		protected bool bDisplayInfo = true;
		/// <summary>
		/// The width the window had before the information area was hidden.
		/// </summary>
		private int shownWidth;

		public DemoForm()
		{
			// The demonstrations are laid out in pixels for their designer's font, and set some
			// places at run time, so they are not scaled to another font; a smaller size of
			// Mono's wider font fits their texts in the same pixels.
			this.AutoScaleMode = AutoScaleMode.None;
			this.Font = new Font(this.Font.FontFamily, 7);
			this.configuration = new Configuration();
			this.tabControl = new TabControl();
			this.tabControl.Location = new Point(8, 8);
			this.cmdClose = new Button();
			this.cmdClose.Text = "Close";
			this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
		}

		/// <summary>
		/// Lays the form's controls out after a resize.
		/// </summary>
		protected virtual void Demo_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sets the labels of the buttons that show and hide the information area. label is
		/// "Information &lt;&lt;" when the area is shown and "Information &gt;&gt;" when hidden;
		/// button is the button that asked, or null.
		/// </summary>
		protected virtual void UpdateInformationButtonLabels(string label, Button button)
		{
		}

		protected void HideShowInforArea(bool show)
		{
			this.HideShowInforArea(show, null);
		}

		/// <summary>
		/// Hiding narrows the window to its minimum width, which leaves only the demo controls in
		/// view; showing gives back the width it had before.
		/// </summary>
		protected void HideShowInforArea(bool show, Button button)
		{
			bool shown = this.bDisplayInfo;
			// Set first: the resize that follows reads it.
			this.bDisplayInfo = show;
			if(shown && !show)
			{
				this.shownWidth = this.Width;
				this.Width = this.MinimumSize.Width;
			}
			else if(!shown && show)
			{
				this.Width = this.shownWidth;
			}
			this.UpdateInformationButtonLabels(show ? "Information <<" : "Information >>", button);
		}

		/// <summary>
		/// Gives target the location and size of source.
		/// </summary>
		protected void MatchControlAspect(Control target, Control source)
		{
			target.Location = source.Location;
			target.Size = source.Size;
		}

		/// <summary>
		/// When the option button that sent it is checked, sets the picture's shape from the
		/// button's Tag.
		/// </summary>
		protected void setShape(object sender, Picture picture)
		{
			RadioButton option = (RadioButton)sender;
			if(option.Checked)
			{
				picture.Shape = (PictureShapes)Convert.ToInt32(option.Tag);
			}
		}

		/// <summary>
		/// When the option button that sent it is checked, sets the picture's border style from
		/// the button's text without spaces, and the border's width from its Tag.
		/// </summary>
		protected void setBorderStyle(object sender, Picture picture)
		{
			RadioButton option = (RadioButton)sender;
			if(option.Checked)
			{
				picture.BorderStyle = (PictureBorderStyles)Enum.Parse(typeof(PictureBorderStyles), option.Text.Replace(" ", ""));
				picture.BorderWidth = Convert.ToInt32(option.Tag);
			}
		}

		/// <summary>
		/// Shows the CyveDex category alone, so a control's own properties.
		/// </summary>
		protected void configurePropertyGrid(PropertyGrid grid)
		{
			grid.BrowsableAttributes = new AttributeCollection(new Attribute[] { new CategoryAttribute("CyveDex") });
			grid.Refresh();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
