namespace CyveDex.Values
{
	using System;

	/// <summary>
	/// A truth carried as a number: true is 1 and false is 0.
	/// </summary>
	public class Boolean : Number
	{
		public Boolean(bool value) : base(value ? 1 : 0)
		{
		}
	}
}
