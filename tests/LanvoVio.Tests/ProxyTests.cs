using System;
using Xunit;

namespace LanvoVio.Tests
{
	public class ProxyTests
	{
		[Fact]
		public void ServiceUrlComesFromSettingsOnThisMachine()
		{
			var svc = new LanvoVio.solribex.Service();
			Assert.StartsWith("http://127.0.0.1:", svc.Url);
		}
	}
}
