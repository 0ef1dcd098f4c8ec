namespace CyveDex.Controls
{
	using System;

	using CyveDex.Channels;
	using CyveDex.Values;

	/// <summary>
	/// The needle of a slider: its value, from 0 to 100, follows a source channel or the mouse,
	/// and every change is written to a destination channel.
	/// </summary>
	public class SliderNeedle
	{
		private double value;
		private Channel sourceChannel;
		private Channel destinationChannel;
		private SliderNeedleStyles style = SliderNeedleStyles.Needle;
		private bool enabled = true;

		/// <summary>
		/// Raised when the value or the style changes, so that the slider draws itself again.
		/// </summary>
		internal event EventHandler Changed;

		/// <summary>
		/// While set, the needle follows the channel's value; null lets it go.
		/// </summary>
		public Channel SourceChannel
		{
			get
			{
				return this.sourceChannel;
			}
			set
			{
				this.sourceChannel = Channel.Reattach(this.sourceChannel, value, new EventHandler(this.Source_ValueChanged));
				if(value != null)
				{
					this.Source_ValueChanged(value, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Every change of the needle's value is written to this channel as a number.
		/// </summary>
		public Channel DestinationChannel
		{
			get
			{
				return this.destinationChannel;
			}
			set
			{
				this.destinationChannel = value;
			}
		}

		public SliderNeedleStyles Style
		{
			get
			{
				return this.style;
			}
			set
			{
				this.style = value;
				this.OnChanged();
			}
		}

		/// <summary>
		/// While true, the mouse moves the needle.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				this.enabled = value;
			}
		}

		/// <summary>
		/// The needle's place, held to 0..100.
		/// </summary>
		internal double Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = Math.Max(0, Math.Min(100, value));
				this.OnChanged();
				if(this.destinationChannel != null)
				{
					this.destinationChannel.Value = new Number(this.value);
				}
			}
		}

		private void OnChanged()
		{
			if(this.Changed != null)
			{
				this.Changed(this, EventArgs.Empty);
			}
		}

		private void Source_ValueChanged(object sender, EventArgs e)
		{
			if(this.sourceChannel.Value != null)
			{
				this.Value = this.sourceChannel.Value.ToDouble();
			}
		}
	}
}
