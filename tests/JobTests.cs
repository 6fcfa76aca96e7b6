using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	[Fact]
	public void MainMenuPlayOpensEngineSelection() {
		Program.Begin();
		Assert.Contains("load modeenjine seletion", Program.Run("tap 880 600"));
	}
}
