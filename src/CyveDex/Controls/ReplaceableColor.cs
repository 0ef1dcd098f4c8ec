namespace CyveDex.Controls
{
	using System;
	using System.Drawing;

	using CyveDex.Channels;

	/// <summary>
	/// A colour of a picture's image, drawn in DisplayColor instead while enabled.
	/// </summary>
	public class ReplaceableColor
	{
		private Color originalColor;
		private Color displayColor;
		private bool enabled;
		private Channel enabledSourceChannel;

		/// <summary>
		/// Raised whenever the replacement changes, so that the picture draws itself again.
		/// </summary>
		public event EventHandler Changed;

		public Color OriginalColor
		{
			get
			{
				return this.originalColor;
			}
			set
			{
				this.originalColor = value;
				this.OnChanged();
			}
		}

		public Color DisplayColor
		{
			get
			{
				return this.displayColor;
			}
			set
			{
				this.displayColor = value;
				this.OnChanged();
			}
		}

		public bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				this.enabled = value;
				this.OnChanged();
			}
		}

		/// <summary>
		/// While set, every change of the channel's value sets Enabled, read as a truth.
		/// </summary>
		public Channel EnabledSourceChannel
		{
			get
			{
				return this.enabledSourceChannel;
			}
			set
			{
				this.enabledSourceChannel = Channel.Reattach(this.enabledSourceChannel, value, new EventHandler(this.EnabledSource_ValueChanged));
			}
		}

		protected void OnChanged()
		{
			if(this.Changed != null)
			{
				this.Changed(this, EventArgs.Empty);
			}
		}

		private void EnabledSource_ValueChanged(object sender, EventArgs e)
		{
			if(this.enabledSourceChannel.Value != null)
			{
				this.Enabled = this.enabledSourceChannel.Value.ToBoolean();
			}
		}
	}
}
