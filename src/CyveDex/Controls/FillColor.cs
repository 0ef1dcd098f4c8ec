namespace CyveDex.Controls
{
	using System;

	using CyveDex.Channels;

	/// <summary>
	/// A replaceable colour that is replaced only in the lower part of the image: the part's
	/// height is the SourceChannel's value as a fraction of the image's height.
	/// </summary>
	public class FillColor : ReplaceableColor
	{
		private Channel sourceChannel;

		public Channel SourceChannel
		{
			get
			{
				return this.sourceChannel;
			}
			set
			{
				this.sourceChannel = Channel.Reattach(this.sourceChannel, value, new EventHandler(this.Source_ValueChanged));
				this.OnChanged();
			}
		}

		/// <summary>
		/// The filled fraction of the image's height, held to 0..1; 0 while the source has no
		/// value.
		/// </summary>
		internal double Level
		{
			get
			{
				if(this.sourceChannel == null || this.sourceChannel.Value == null)
				{
					return 0;
				}
				return Math.Max(0, Math.Min(1, this.sourceChannel.Value.ToDouble()));
			}
		}

		private void Source_ValueChanged(object sender, EventArgs e)
		{
			this.OnChanged();
		}
	}
}
