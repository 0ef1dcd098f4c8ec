/*
 * Connects a SineWave with Maximum 100 and Period 1, then pumps messages for 1.5 seconds, checking
 * that every value stays within 0 to 100 and that the value moves.
 */
namespace CyveDex.Tests
{
	using System;
	using System.Windows.Forms;

	using CyveDex;
	using CyveDex.Servers.Simulate;
	using Xunit;

	public class SineWaveTests
	{
		[Fact]
		public void MovesWithinZeroAndMaximum()
		{
			SineWave wave = new SineWave();
			wave.Maximum = 100;
			wave.Period = 1;
			Configuration configuration = new Configuration();
			configuration.Children.Add("AutoFill", wave);
			configuration.Connect();

			double first = wave.Value.ToDouble();
			bool moved = false;
			// 1.5 seconds is one and a half periods, so the wave must leave its starting value.
			int end = Environment.TickCount + 1500;
			while(Environment.TickCount < end)
			{
				Application.DoEvents();
				double value = wave.Value.ToDouble();
				Assert.InRange(value, 0, 100);
				moved = moved || value != first;
			}
			Assert.True(moved);
		}
	}
}
