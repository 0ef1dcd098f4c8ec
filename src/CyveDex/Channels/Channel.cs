namespace CyveDex.Channels
{
	using System;

	using CyveDex.Values;

	/// <summary>
	/// Carries one value between the parts of a configuration. What is attached to the channel
	/// listens to ValueChanged.
	/// </summary>
	public class Channel
	{
		private Number value;

		/// <summary>
		/// Raised whenever Value is set, and once more when the configuration connects.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// The current value, or null while the channel has none yet.
		/// </summary>
		public Number Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
				if(this.ValueChanged != null)
				{
					this.ValueChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Moves a listener from one channel to another, either of which may be null, and
		/// returns the new one: for the properties that say which channel a part follows.
		/// </summary>
		internal static Channel Reattach(Channel from, Channel to, EventHandler listener)
		{
			if(from != null)
			{
				from.ValueChanged -= listener;
			}
			if(to != null)
			{
				to.ValueChanged += listener;
			}
			return to;
		}

		/// <summary>
		/// Hands the current value to what is attached, so that a display shows the value that
		/// was set before it was attached.
		/// </summary>
		public virtual void Connect(Configuration configuration)
		{
			this.Value = this.value;
		}
	}
}
