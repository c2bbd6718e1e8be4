using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chart.Tests
{
	public class DataTests
	{
		[Fact]
		public void Placeholder()
		{
			Assert.True(true);
		}
	}
}
