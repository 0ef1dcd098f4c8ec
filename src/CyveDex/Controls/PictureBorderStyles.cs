namespace CyveDex.Controls
{
	using System;

	/// <summary>
	/// How a picture's border is drawn. The names are the demonstrations' option button texts
	/// without their spaces.
	/// </summary>
	public enum PictureBorderStyles
	{
		None,
		Flat,
		Indented,
		EditBox,
		Raised,
		Shaded,
		ShadedwithInset,
		Rounded,
		RoundedwithInset
	}
}
