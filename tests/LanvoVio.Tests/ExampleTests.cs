using System;
using System.IO;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// The start: the example on an empty folder writes a parameter and reads it back.
	/// </summary>
	public class ExampleTests
	{
		[Fact]
		public void ExampleWritesAndReadsAParameterOnAnEmptyFolder()
		{
			string sDir = Path.Combine(Path.GetTempPath(), "lanvovio-example-" + Guid.NewGuid().ToString("N"));
			TextWriter Out = Console.Out;
			StringWriter Writer = new StringWriter();
			Console.SetOut(Writer);
			try
			{
				Assert.Equal(0, Example.Program.Main(new[] { sDir }));
			}
			finally
			{
				Console.SetOut(Out);
			}
			Assert.Contains("Param sExample = written ", Writer.ToString());
			Assert.True(File.Exists(Path.Combine(sDir, "EZData.sdf")));
			Directory.Delete(sDir, true);
		}
	}
}
