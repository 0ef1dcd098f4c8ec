namespace CyveDex.Controls
{
	using System;

	/// <summary>
	/// The replaceable colours of a picture, by position.
	/// </summary>
	public class VariableColorCollection
	{
		private ReplaceableColor[] colors;

		public VariableColorCollection(ReplaceableColor[] colors)
		{
			this.colors = colors;
		}

		public ReplaceableColor this[int index]
		{
			get
			{
				return this.colors[index];
			}
		}

		public int Count
		{
			get
			{
				return this.colors.Length;
			}
		}
	}
}
