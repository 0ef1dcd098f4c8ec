/*
 * Builds Picture controls directly, renders them with Ui.Render and reads pixels back to check
 * colour replacement, the fill level driven by a channel, Play and Enabled set by channels,
 * clipping to a shape, and a failed file load.
 */
namespace CyveDex.Tests
{
	using System;
	using System.Drawing;
	using System.IO;

	using CyveDex.Channels;
	using CyveDex.Controls;
	using Xunit;

	/// <summary>
	/// The Picture's drawing rules, read back from what it paints. vase.bmp is one flat colour.
	/// </summary>
	public class PictureTests
	{
		/// <summary>
		/// This is the one flat colour of vase.bmp, so any pixel of the image shows it unless
		/// something replaces it.
		/// </summary>
		private static readonly Color Vase = Color.FromArgb(120, 160, 140);

		private static Picture Vase100()
		{
			Picture picture = new Picture();
			picture.Size = new Size(100, 100);
			picture.FileName = "vase.bmp";
			return picture;
		}

		private static ReplaceableColor Replace(Color original, Color display)
		{
			ReplaceableColor color = new ReplaceableColor();
			color.OriginalColor = original;
			color.DisplayColor = display;
			color.Enabled = true;
			return color;
		}

		[Fact]
		public void ReplacesAVariableColorOnlyWhileEnabled()
		{
			Picture picture = Vase100();
			// The first entry targets blue, which the image lacks, so only the second, at index 1,
			// changes anything.
			picture.VariableColors = new VariableColorCollection(new ReplaceableColor[] { Replace(Color.Blue, Color.Black), Replace(Vase, Color.Red) });
			Assert.Equal(Color.Red.ToArgb(), Ui.Render(picture).GetPixel(50, 50).ToArgb());

			picture.VariableColors[1].Enabled = false;
			Assert.Equal(Vase.ToArgb(), Ui.Render(picture).GetPixel(50, 50).ToArgb());
		}

		[Fact]
		public void FillsTheLowerFractionThatItsChannelGives()
		{
			Picture picture = Vase100();
			FillColor fill = new FillColor();
			fill.OriginalColor = Vase;
			fill.DisplayColor = Color.SteelBlue;
			fill.Enabled = true;
			Channel level = new Channel();
			fill.SourceChannel = level;
			picture.Fill = fill;
			// No value yet fills nothing.
			Assert.Equal(Vase.ToArgb(), Ui.Render(picture).GetPixel(50, 98).ToArgb());

			level.Value = new CyveDex.Values.Number(0.4);
			Bitmap drawn = Ui.Render(picture);
			// A level of 0.4 on 100 rows fills the bottom 40, y 60 to 99, so y 62 is filled and y
			// 58 is not.
			Assert.Equal(Color.SteelBlue.ToArgb(), drawn.GetPixel(50, 62).ToArgb());
			Assert.Equal(Vase.ToArgb(), drawn.GetPixel(50, 58).ToArgb());

			// Past the ends the level is held to the whole image.
			level.Value = new CyveDex.Values.Number(3);
			// A level of 3 is held at 1, so even row 1 at the top is filled.
			Assert.Equal(Color.SteelBlue.ToArgb(), Ui.Render(picture).GetPixel(50, 1).ToArgb());
		}

		[Fact]
		public void ChannelsSetPlayAndEnabled()
		{
			Picture picture = new Picture();
			Channel play = new Channel();
			picture.PlaySourceChannel = play;
			// Boolean(true) is the number 1, which reads as true.
			play.Value = new CyveDex.Values.Boolean(true);
			Assert.True(picture.Play);

			ReplaceableColor color = Replace(Color.Red, Color.Blue);
			Channel enabled = new Channel();
			color.EnabledSourceChannel = enabled;
			enabled.Value = new CyveDex.Values.Boolean(false);
			Assert.False(color.Enabled);
		}

		[Fact]
		public void ClipsTheImageToItsShape()
		{
			Picture picture = Vase100();
			picture.BackColor = Color.White;
			// The default shape shows the image right into the corner.
			Assert.Equal(Vase.ToArgb(), Ui.Render(picture).GetPixel(1, 1).ToArgb());

			picture.Shape = PictureShapes.Ellipse;
			Bitmap drawn = Ui.Render(picture);
			// The ellipse clips the corner to the white background but keeps the centre.
			Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(1, 1).ToArgb());
			Assert.Equal(Vase.ToArgb(), drawn.GetPixel(50, 50).ToArgb());
		}

		[Fact]
		public void KeepsItsImageWhenAFileNameLeadsNowhere()
		{
			Picture picture = Vase100();
			// The failed load throws, but FileName and the painted image stay as they were.
			Assert.Throws<FileNotFoundException>(delegate { picture.FileName = "nowhere.bmp"; });
			Assert.Equal("vase.bmp", picture.FileName);
			Assert.Equal(Vase.ToArgb(), Ui.Render(picture).GetPixel(50, 50).ToArgb());
		}
	}
}
