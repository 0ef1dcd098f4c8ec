namespace CyveDex.Tests
{
	using System;
	using System.Threading;

	using Xunit.Runner.InProc.SystemConsole;

	/// <summary>
	/// Runs the tests as xunit's own entry point does. After the run xunit starts a timer on the
	/// thread pool to watch the shutdown, and Mono aborts when the program ends while that timer
	/// is being made, so the program waits for it first.
	/// </summary>
	public class Program
	{
		public static int Main(string[] args)
		{
			int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
			Thread.Sleep(500);
			return result;
		}
	}
}
