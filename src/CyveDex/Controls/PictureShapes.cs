namespace CyveDex.Controls
{
	using System;

	/// <summary>
	/// The outline of a picture. The values are the ones that the demonstrations' option
	/// buttons carry in their Tags.
	/// </summary>
	public enum PictureShapes
	{
		Ellipse = 0,
		Rectangle = 1,
		RoundedRectangle = 2
	}
}
