using System;
using System.IO;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// The start: the example on an empty folder writes a parameter and reads it back; with the
	/// service stand-in and its starter data it replicates and lists the item, sub-items and rooms.
	/// </summary>
	public class ExampleTests
	{
		/// <summary>
		/// Swaps Console.Out for a string writer, requires exit code 0 and restores the real writer
		/// in finally, so a failing Main cannot leave the console redirected.
		/// </summary>
		static string Run(params string[] args)
		{
			TextWriter Out = Console.Out;
			StringWriter Writer = new StringWriter();
			Console.SetOut(Writer);
			try
			{
				Assert.Equal(0, Example.Program.Main(args));
			}
			finally
			{
				Console.SetOut(Out);
			}
			return Writer.ToString();
		}

		[Fact]
		public void ExampleWritesAndReadsAParameterOnAnEmptyFolder()
		{
			string sDir = Path.Combine(Path.GetTempPath(), "lanvovio-example-" + Guid.NewGuid().ToString("N"));
			Assert.Contains("Param sExample = written ", Run(sDir));
			Assert.True(File.Exists(Path.Combine(sDir, "EZData.sdf")));
			Directory.Delete(sDir, true);
		}

		[Fact]
		public void ExampleServiceRunListsTheStarterData()
		{
			string sDir = Path.Combine(Path.GetTempPath(), "lanvovio-example-" + Guid.NewGuid().ToString("N"));
			string sUrl = (string)Properties.Settings.Default["LanvoVio_solribex_Service"];
			try
			{
				using (CServer Server = new CServer())
				{
					foreach (string sFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StarterData")))
						File.Copy(sFile, Path.Combine(Server.sDataDir, Path.GetFileName(sFile)));
					string sOut = Run(sDir, Server.sUrl);
					Assert.Contains("Replication: True", sOut);
					Assert.Contains("Item name: Sea Shell Hotel", sOut);
					Assert.Contains("  1 | 1 | 0 | Double |", sOut);
					Assert.Contains("  1 | 2 | 0 | Suite |", sOut);
					Assert.Contains("  1 | 2 | 3 | 201 |", sOut);
				}
			}
			finally
			{
				Example.Program.UseService(sUrl);
				Directory.Delete(sDir, true);
			}
		}
	}
}
