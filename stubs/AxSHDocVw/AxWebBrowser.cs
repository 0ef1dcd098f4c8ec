// A plain stand-in for Internet Explorer's WebBrowser ActiveX control, which needs Windows and
// COM and is not rebuilt here: a read-only text box that shows the text of the local page that
// Navigate names, without its markup.
namespace AxSHDocVw
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	public class AxWebBrowser : TextBox, ISupportInitialize
	{
		private ContainerControl containingControl;
		private AxHost.State ocxState;

		public AxWebBrowser()
		{
			this.Multiline = true;
			this.ReadOnly = true;
			this.ScrollBars = ScrollBars.Vertical;
		}

		public ContainerControl ContainingControl
		{
			get
			{
				return this.containingControl;
			}
			set
			{
				this.containingControl = value;
			}
		}

		/// <summary>
		/// The control's saved state; kept, and not read.
		/// </summary>
		public AxHost.State OcxState
		{
			get
			{
				return this.ocxState;
			}
			set
			{
				this.ocxState = value;
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// Shows the text of the local file that url names; the other arguments are not used.
		/// </summary>
		public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			this.Text = Regex.Replace(File.ReadAllText(url), "<[^>]*>", "").Trim();
		}
	}
}
