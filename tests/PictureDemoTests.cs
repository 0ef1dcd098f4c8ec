/*
 * Drives the demonstration form as a user would and checks the result. Controls are reached by
 * their field names through Ui, clicks go through their protected OnClick methods, and check boxes
 * are flipped. Channels are read from the form's own configuration, and pictures are judged by the
 * pixels that Ui.Render paints. xunit makes a new instance for each test, so each test gets a
 * fresh form, shown in the constructor and disposed in Dispose.
 */
namespace CyveDex.Tests
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using CyveDex.Channels;
	using CyveDex.Controls;
	using PictureDemonstration;
	using Xunit;

	/// <summary>
	/// Each job of the demonstration's form, done as a user would. The demo opens its files by
	/// relative name, so these run from the folder that holds them.
	/// </summary>
	public class PictureDemoTests : IDisposable
	{
		/// <summary>
		/// This is the fill's display colour that the tests expect wherever the vase is under
		/// water.
		/// </summary>
		private static readonly Color Water = Color.SteelBlue;
		private PictureDemo demo;

		public PictureDemoTests()
		{
			this.demo = new PictureDemo();
			this.demo.Show();
			// Letting pending messages run after Show means the form has settled before a test
			// reads it.
			Application.DoEvents();
		}

		public void Dispose()
		{
			this.demo.Dispose();
		}

		private T Get<T>(string name)
		{
			// The field is found by name through reflection, so renaming a field in the form
			// breaks these lookups.
			return Ui.Field<T>(this.demo, name);
		}

		private void Click(string name)
		{
			Ui.Raise(this.Get<Control>(name), "OnClick", EventArgs.Empty);
		}

		private void Toggle(string name)
		{
			CheckBox box = this.Get<CheckBox>(name);
			// Setting Checked raises CheckedChanged, so the form reacts just as it would to a
			// click on the box.
			box.Checked = !box.Checked;
		}

		private Channel Channel(string name)
		{
			// Channels are looked up by name in the form's private configuration field.
			return this.Get<Configuration>("configuration").Children.GetObject(name);
		}

		/// <summary>
		/// The colour of the vase at the given fraction of its height, from the top.
		/// </summary>
		private int VaseAt(double height)
		{
			Picture vase = this.Get<Picture>("pictureFill");
			// The sample is taken in the middle column, and the row is the fraction times the
			// height measured from the top. The fill rises from the bottom, so a larger fraction
			// lies deeper in the water.
			return Ui.Render(vase).GetPixel(vase.Width / 2, (int)(vase.Height * height)).ToArgb();
		}

		[Fact]
		public void StartsWithItsTabsPicturesAndInformationAndCloses()
		{
			Assert.Equal(3, this.Get<TabControl>("tabControl").TabCount);
			// The point (132, 84) is the centre of the 264 by 168 picture, where rhs.gif shows its
			// red.
			Assert.Equal(Color.FromArgb(204, 51, 51).ToArgb(), Ui.Render(this.Get<Picture>("pictureStandard")).GetPixel(132, 84).ToArgb());
			Assert.Contains("Properties and Animation", this.Get<Control>("browsePropertiesInfo").Text);
			Assert.Contains("Fill", this.Get<Control>("browseFillInfo").Text);
			Assert.Contains("Variable Colors", this.Get<Control>("browseVariableColoursInfo").Text);

			this.Click("cmdClose");
			// The close button is expected to dispose the form, not just hide it.
			Assert.True(this.demo.IsDisposed);
		}

		[Fact]
		public void ShapeButtonsReshapeThePicture()
		{
			this.Click("optShapeEllipse");
			Assert.Equal(PictureShapes.Ellipse, this.Get<Picture>("pictureStandard").Shape);
			this.Click("optShapeRoundedRectangle");
			Assert.Equal(PictureShapes.RoundedRectangle, this.Get<Picture>("pictureStandard").Shape);
		}

		[Fact]
		public void BorderStyleButtonsChangeTheBorder()
		{
			Picture picture = this.Get<Picture>("pictureStandard");
			this.Click("optBorderStyleShadedwithInset");
			Assert.Equal(PictureBorderStyles.ShadedwithInset, picture.BorderStyle);
			// Choosing a border style also sets the border width: 2 for shaded with inset and 0
			// for none.
			Assert.Equal(2, picture.BorderWidth);
			this.Click("optBorderStyleNone");
			Assert.Equal(PictureBorderStyles.None, picture.BorderStyle);
			Assert.Equal(0, picture.BorderWidth);
		}

		[Fact]
		public void AlignmentButtonsPlaceTheImageThatKeepsItsSize()
		{
			// rhs.gif is 120 by 80 in a picture of 264 by 168 with a raised border of 1.
			Picture picture = this.Get<Picture>("pictureStandard");
			int red = Color.FromArgb(204, 51, 51).ToArgb();
			this.Click("optAlignTopLeft");
			// Aligned top left inside the border of 1, the image covers x 1 to 120 and y 1 to 80,
			// so (3, 3) is red and the far corner (260, 164) is not.
			Assert.Equal(red, Ui.Render(picture).GetPixel(3, 3).ToArgb());
			Assert.NotEqual(red, Ui.Render(picture).GetPixel(260, 164).ToArgb());
			this.Click("optAlignBottomRight");
			// Aligned bottom right, the image ends at the inner edge, so the corners swap: (260,
			// 164) is red and (3, 3) is not.
			Assert.Equal(red, Ui.Render(picture).GetPixel(260, 164).ToArgb());
			Assert.NotEqual(red, Ui.Render(picture).GetPixel(3, 3).ToArgb());

			// After the toggle, the test expects the image to stretch over the whole picture, so
			// both corners turn red.
			this.Toggle("chkKeepOriginalSize");
			Bitmap stretched = Ui.Render(picture);
			Assert.Equal(red, stretched.GetPixel(3, 3).ToArgb());
			Assert.Equal(red, stretched.GetPixel(260, 164).ToArgb());
		}

		[Fact]
		public void PlayRunsTheFramesAndUncheckedHoldsThem()
		{
			Picture picture = this.Get<Picture>("pictureStandard");
			this.Toggle("chkPlay");
			// The check box is wired to the PlayEnabled channel, which the picture plays from.
			Assert.True(this.Channel("PlayEnabled").Value.ToBoolean());
			int first = Ui.Render(picture).GetPixel(132, 84).ToArgb();
			int now = first;
			// The test waits up to 30 pumps of 100 ms, three seconds in all, for the centre pixel
			// to show another frame.
			for(int i = 0; i < 30 && now == first; i++)
			{
				Ui.Pump(100);
				now = Ui.Render(picture).GetPixel(132, 84).ToArgb();
			}
			Assert.NotEqual(first, now);

			this.Toggle("chkPlay");
			// After play is turned off, 1.2 seconds without a change shows that the last frame is
			// held.
			Ui.Pump(1200);
			Assert.Equal(now, Ui.Render(picture).GetPixel(132, 84).ToArgb());
		}

		[Fact]
		public void PropertiesButtonShowsThePicturesOwnPropertiesAndHidesThem()
		{
			Picture picture = this.Get<Picture>("pictureStandard");
			PropertyGrid grid = this.Get<PropertyGrid>("propertiesGridPicture");
			this.Click("cmdShowProperties");
			Assert.True(this.Get<GroupBox>("groupPictureProperties").Visible);
			Assert.Equal("Properties <<", this.Get<Button>("cmdShowProperties").Text);
			Assert.Equal("Information >>", this.Get<Button>("cmdShowStdPictureInfo").Text);

			Attribute[] filter = new Attribute[grid.BrowsableAttributes.Count];
			grid.BrowsableAttributes.CopyTo(filter, 0);
			// Filtering by the grid's BrowsableAttributes gives the properties the grid actually
			// lists. FileName is among them and BackColor is hidden.
			PropertyDescriptorCollection shown = TypeDescriptor.GetProperties(grid.SelectedObject, filter);
			Assert.NotNull(shown["FileName"]);
			Assert.Null(shown["BackColor"]);
			bool redrawn = false;
			picture.Invalidated += delegate { redrawn = true; };
			// Setting BorderWidth through its descriptor, as the grid would, must invalidate the
			// picture so that it redraws.
			shown["BorderWidth"].SetValue(picture, 6);
			Assert.True(redrawn);

			this.Click("cmdShowProperties");
			Assert.Equal("Properties >>", this.Get<Button>("cmdShowProperties").Text);
			// Hiding the properties group shrinks the form back to its minimum width.
			Assert.Equal(this.demo.MinimumSize.Width, this.demo.Width);
		}

		[Fact]
		public void InformationButtonsHideAndShowTheAreaTogether()
		{
			int width = this.demo.Width;
			// The three information buttons share one state. One click hides the area on every
			// tab, which narrows the form to its minimum and changes all the captions together.
			this.Click("cmdShowFillInfo");
			Assert.Equal(this.demo.MinimumSize.Width, this.demo.Width);
			Assert.Equal("Information >>", this.Get<Button>("cmdShowStdPictureInfo").Text);
			Assert.Equal("Information >>", this.Get<Button>("cmdShowVariableColoursInfo").Text);

			this.Click("cmdShowVariableColoursInfo");
			Assert.Equal(width, this.demo.Width);
			Assert.Equal("Information <<", this.Get<Button>("cmdShowFillInfo").Text);
			Assert.Equal("Information <<", this.Get<Button>("cmdShowStdPictureInfo").Text);

			this.demo.Width = width + 100;
			TabControl tabs = this.Get<TabControl>("tabControl");
			// Widening the form stretches the tabs to the form's width less 25. The close button
			// keeps its right edge at the tabs' right edge, and the information boxes keep the
			// same size as each other.
			Assert.Equal(this.demo.Width - 25, tabs.Width);
			Assert.Equal(tabs.Right, this.Get<Button>("cmdClose").Right);
			Assert.Equal(this.Get<GroupBox>("groupStdPictureInfo").Size, this.Get<GroupBox>("groupFillInfo").Size);
		}

		[Fact]
		public void AutomaticFillFollowsTheSineWave()
		{
			Slider slider = this.Get<Slider>("sliderFill");
			Assert.Equal(SliderNeedleStyles.Fill, slider.Needle.Style);
			// The test waits up to 100 pumps of 100 ms for the sine wave to pass 60, so more than
			// half the vase is filled.
			for(int i = 0; i < 100 && this.Channel("AutoFill").Value.ToDouble() < 60; i++)
			{
				Ui.Pump(100);
			}
			double percentage = this.Channel("FillPercentage").Value.ToDouble();
			// In Fill style, the slider passes AutoFill on to FillPercentage unchanged, and the
			// FillValue expression divides it by 100.
			Assert.Equal(this.Channel("AutoFill").Value.ToDouble(), percentage);
			Assert.Equal(percentage / 100, this.Channel("FillValue").Value.ToDouble(), 10);
			// At 60% or more the water reaches 40% from the top, so the middle row is under water.
			Assert.Equal(Water.ToArgb(), this.VaseAt(0.5));
		}

		[Fact]
		public void ManualFillFollowsADrag()
		{
			// With manual fill checked, the slider takes its value from the drag instead of from
			// AutoFill.
			this.Toggle("chkSetManualFill");
			Slider slider = this.Get<Slider>("sliderFill");
			// The track runs from y 10 (100) to y 278 (0): 211 is a quarter up.
			Ui.Drag(slider, 211);
			// (278 - 211) / (278 - 10) = 67 / 268 = 0.25, checked to two places.
			Assert.Equal(0.25, this.Channel("FillValue").Value.ToDouble(), 2);
			Assert.Equal(Water.ToArgb(), this.VaseAt(0.8));
			Assert.NotEqual(Water.ToArgb(), this.VaseAt(0.7));
		}

		[Fact]
		public void FillEnabledTurnsTheFillOffAndOn()
		{
			this.Toggle("chkSetManualFill");
			// A drag to y 20 gives (278 - 20) / 268, about 0.96, so the vase is nearly full and
			// its middle is under water while the fill is enabled.
			Ui.Drag(this.Get<Slider>("sliderFill"), 20);
			this.Toggle("chkFillEnabled");
			Assert.NotEqual(Water.ToArgb(), this.VaseAt(0.5));
			this.Toggle("chkFillEnabled");
			Assert.Equal(Water.ToArgb(), this.VaseAt(0.5));
		}

		[Fact]
		public void MiniAndMondeoLoadTheirCar()
		{
			// The fourth of six bands is the Mini's yellow light and the Mondeo's red one,
			// both shown in their lights-off colours.
			Picture car = this.Get<Picture>("pictureVariableColours");
			this.Click("radioMondeo");
			// Each radio button loads its own car image, so the same pixel shows a different
			// colour for each car.
			Assert.Equal(Color.FromArgb(140, 16, 8).ToArgb(), Ui.Render(car).GetPixel(176, 112).ToArgb());
			this.Click("radioMini");
			Assert.Equal(Color.FromArgb(74, 81, 107).ToArgb(), Ui.Render(car).GetPixel(176, 112).ToArgb());
		}

		[Fact]
		public void LightsOnTurnsVariableColorsTwoAndThreeOff()
		{
			VariableColorCollection colors = this.Get<Picture>("pictureVariableColours").VariableColors;
			this.Toggle("chkLightsOn");
			// The indexes are zero-based, so lights on turns off the third and fourth variable
			// colours and turning it off again restores them.
			Assert.False(colors[2].Enabled);
			Assert.False(colors[3].Enabled);
			this.Toggle("chkLightsOn");
			Assert.True(colors[2].Enabled);
			Assert.True(colors[3].Enabled);
		}

		[Fact]
		public void BodyworkAndRoofSlidersSetTheirColors()
		{
			VariableColorCollection colors = this.Get<Picture>("pictureVariableColours").VariableColors;
			TrackBar red = this.Get<TrackBar>("trackBodyworkRedHue");
			// Setting Value does not raise Scroll, so OnScroll is called directly to make the form
			// read the tracks.
			red.Value = 100;
			Ui.Raise(red, "OnScroll", EventArgs.Empty);
			// In RGB mode the red track sets only the red part, so the colour keeps the green 255
			// and blue 132 that the other tracks already hold.
			Assert.Equal(Color.FromArgb(100, 255, 132).ToArgb(), colors[0].DisplayColor.ToArgb());

			TrackBar roofGreen = this.Get<TrackBar>("trackRoofGreenLightness");
			roofGreen.Value = 200;
			Ui.Raise(roofGreen, "OnScroll", EventArgs.Empty);
			Assert.Equal(Color.FromArgb(0, 200, 255).ToArgb(), colors[1].DisplayColor.ToArgb());

			this.Toggle("chkBodyworkHLSEnabled");
			// In HLS mode the red track is relabelled Hue.
			Assert.Equal("Hue", this.Get<Label>("lblBodyWorkRedHue").Text);
			red.Value = 240;
			this.Get<TrackBar>("trackBodyworkGreenLightness").Value = 50;
			this.Get<TrackBar>("trackBodyworkBlueSaturation").Value = 100;
			Ui.Raise(red, "OnScroll", EventArgs.Empty);
			// Hue 240 with lightness 50 and saturation 100 gives pure blue.
			Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), colors[0].DisplayColor.ToArgb());

			// Without saturation the hue no longer matters: the colour is grey at the lightness.
			this.Get<TrackBar>("trackBodyworkBlueSaturation").Value = 0;
			Ui.Raise(red, "OnScroll", EventArgs.Empty);
			// Lightness 50 gives half of 255, 127.5, which rounds to 128 for each part.
			Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), colors[0].DisplayColor.ToArgb());
		}
	}
}
