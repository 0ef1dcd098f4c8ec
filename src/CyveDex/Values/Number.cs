namespace CyveDex.Values
{
	using System;

	/// <summary>
	/// A value that a channel carries. Every value reads as a number, and as a truth that is
	/// true when the number is not zero, so one type serves needles, waves and switches.
	/// </summary>
	public class Number
	{
		private double value;

		public Number(double value)
		{
			this.value = value;
		}

		public double ToDouble()
		{
			return this.value;
		}

		public bool ToBoolean()
		{
			return this.value != 0;
		}
	}
}
