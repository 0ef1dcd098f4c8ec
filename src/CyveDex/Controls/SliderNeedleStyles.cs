namespace CyveDex.Controls
{
	using System;

	/// <summary>
	/// How a slider shows its needle's value: a pointer at the value, or a bar filled from 0 up
	/// to it.
	/// </summary>
	public enum SliderNeedleStyles
	{
		Needle,
		Fill
	}
}
