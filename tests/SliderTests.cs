/*
 * Checks that a slider's needle passes values from its source channel to its destination held to 0
 * to 100, and that drags set the destination only while the needle is enabled.
 */
namespace CyveDex.Tests
{
	using System;
	using System.Drawing;

	using CyveDex.Channels;
	using CyveDex.Controls;
	using Xunit;

	public class SliderTests
	{
		/// <summary>
		/// A slider whose track runs from y 10 (100) to y 210 (0), writing to destination.
		/// </summary>
		private static Slider Slider(Channel destination)
		{
			Slider slider = new Slider();
			slider.Size = new Size(80, 220);
			slider.Needle.DestinationChannel = destination;
			return slider;
		}

		[Fact]
		public void HandsItsSourceOnToItsDestinationHeldToTheRange()
		{
			Channel source = new Channel();
			Channel destination = new Channel();
			Slider slider = Slider(destination);
			slider.Needle.SourceChannel = source;
			source.Value = new CyveDex.Values.Number(40);
			Assert.Equal(40, destination.Value.ToDouble());

			source.Value = new CyveDex.Values.Number(150);
			// 150 is held to 100 and -5 is held to 0.
			Assert.Equal(100, destination.Value.ToDouble());
			source.Value = new CyveDex.Values.Number(-5);
			Assert.Equal(0, destination.Value.ToDouble());

			slider.Needle.SourceChannel = null;
			source.Value = new CyveDex.Values.Number(60);
			// Once the source is detached, new values no longer reach the destination, which keeps
			// its last value of 0.
			Assert.Equal(0, destination.Value.ToDouble());
		}

		[Fact]
		public void FollowsADragOnlyWhileEnabled()
		{
			Channel destination = new Channel();
			Slider slider = Slider(destination);
			Ui.Drag(slider, 160);
			// (210 - 160) / (210 - 10) = 50 / 200, a quarter, giving 25.
			Assert.Equal(25, destination.Value.ToDouble());
			Ui.Drag(slider, 0);
			// Y 0 is above the track's top at 10, so the value is held to 100.
			Assert.Equal(100, destination.Value.ToDouble());

			slider.Needle.Enabled = false;
			Ui.Drag(slider, 160);
			// A disabled needle ignores the drag and keeps 100.
			Assert.Equal(100, destination.Value.ToDouble());
		}
	}
}
