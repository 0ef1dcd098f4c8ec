namespace CyveDex.Servers.Simulate
{
	using System;
	using System.Windows.Forms;

	using CyveDex.Channels;
	using CyveDex.Values;

	/// <summary>
	/// A simulated server: from Connect on, its value runs along a sine wave between 0 and
	/// Maximum, one whole cycle each Period.
	/// </summary>
	public class SineWave : Channel
	{
		private double maximum = 1;
		private double period = 1;
		/// <summary>
		/// A Windows Forms timer, so that the controls that listen hear the value on the UI thread.
		/// </summary>
		private Timer timer;
		private int startTime;

		public double Maximum
		{
			get
			{
				return this.maximum;
			}
			set
			{
				this.maximum = value;
			}
		}

		/// <summary>
		/// The time of one whole cycle, in seconds.
		/// </summary>
		public double Period
		{
			get
			{
				return this.period;
			}
			set
			{
				this.period = value;
			}
		}

		public override void Connect(Configuration configuration)
		{
			this.startTime = Environment.TickCount;
			this.timer = new Timer();
			this.timer.Interval = 50;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			this.timer.Start();
			this.timer_Tick(this.timer, EventArgs.Empty);
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			double seconds = (Environment.TickCount - this.startTime) / 1000.0;
			// The wave starts at 0 and reaches Maximum half a period later.
			this.Value = new Number(this.maximum * (1 - Math.Cos(2 * Math.PI * seconds / this.period)) / 2);
		}
	}
}
