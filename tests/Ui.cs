namespace CyveDex.Tests
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// Reaches into forms and controls as a user's actions would: their parts by field name,
	/// their protected event methods, and what they paint.
	/// </summary>
	public static class Ui
	{
		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		/// <summary>
		/// Calls a control's protected event method, such as OnMouseDown or OnScroll.
		/// </summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			MethodInfo info = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null);
			info.Invoke(control, new object[] { e });
		}

		/// <summary>
		/// Presses the left button at height y on the control, drags it there and lets go.
		/// </summary>
		public static void Drag(Control control, int y)
		{
			Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, y, 0));
			Raise(control, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, control.Width / 2, y, 0));
			Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, control.Width / 2, y, 0));
		}

		/// <summary>
		/// What the control paints, on its background colour.
		/// </summary>
		public static Bitmap Render(Control control)
		{
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.Clear(control.BackColor);
			Raise(control, "OnPaint", new PaintEventArgs(graphics, control.ClientRectangle));
			graphics.Dispose();
			return bitmap;
		}

		/// <summary>
		/// Pumps the message loop for the given time.
		/// </summary>
		public static void Pump(int milliseconds)
		{
			int end = Environment.TickCount + milliseconds;
			while(Environment.TickCount < end)
			{
				Application.DoEvents();
			}
		}
	}
}
