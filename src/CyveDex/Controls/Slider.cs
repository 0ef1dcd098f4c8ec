namespace CyveDex.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// An upright slider over the range 0 to 100, 0 at the bottom, whose needle can follow a
	/// channel or the mouse.
	/// </summary>
	public class Slider : Control
	{
		/// <summary>
		/// The room above and below the track, where the end labels of the scale fit.
		/// </summary>
		private const int TrackMargin = 10;
		private Color borderColor = SystemColors.Control;
		private SliderNeedle needle = new SliderNeedle();

		public Slider()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.needle.Changed += new EventHandler(this.needle_Changed);
		}

		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;
				this.Invalidate();
			}
		}

		public SliderNeedle Needle
		{
			get
			{
				return this.needle;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			this.MoveNeedle(e.Y);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if(e.Button == MouseButtons.Left)
			{
				this.MoveNeedle(e.Y);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			Rectangle track = this.Track();
			ControlPaint.DrawBorder(graphics, this.ClientRectangle, this.borderColor, ButtonBorderStyle.Solid);

			graphics.FillRectangle(SystemBrushes.Window, track);
			int y = this.ValueToY(this.needle.Value);
			if(this.needle.Style == SliderNeedleStyles.Fill)
			{
				graphics.FillRectangle(SystemBrushes.Highlight, track.X, y, track.Width, track.Bottom - y);
			}
			else
			{
				graphics.FillPolygon(SystemBrushes.ControlText, new Point[] { new Point(track.Right + 2, y), new Point(track.Right + 12, y - 6), new Point(track.Right + 12, y + 6) });
				graphics.DrawLine(SystemPens.ControlText, track.Left, y, track.Right, y);
			}
			graphics.DrawRectangle(SystemPens.ControlDark, track);

			// The scale: a tick every 10, labelled, to the left of the track.
			for(int value = 0; value <= 100; value += 10)
			{
				int tick = this.ValueToY(value);
				graphics.DrawLine(SystemPens.ControlText, track.Left - 8, tick, track.Left - 3, tick);
				SizeF size = graphics.MeasureString(value.ToString(), this.Font);
				graphics.DrawString(value.ToString(), this.Font, SystemBrushes.ControlText, track.Left - 10 - size.Width, tick - size.Height / 2);
			}
			base.OnPaint(e);
		}

		private Rectangle Track()
		{
			return new Rectangle(this.Width / 2 - 4, TrackMargin, 8, this.Height - 2 * TrackMargin);
		}

		private int ValueToY(double value)
		{
			Rectangle track = this.Track();
			return track.Bottom - (int)Math.Round(track.Height * value / 100);
		}

		/// <summary>
		/// Moves the needle to the pointer's height, where the needle takes the mouse.
		/// </summary>
		private void MoveNeedle(int y)
		{
			if(this.needle.Enabled)
			{
				Rectangle track = this.Track();
				this.needle.Value = 100.0 * (track.Bottom - y) / track.Height;
			}
		}

		private void needle_Changed(object sender, EventArgs e)
		{
			this.Invalidate();
		}
	}
}
