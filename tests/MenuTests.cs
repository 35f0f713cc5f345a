using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void SplashLoadsMainMenuOnceFourSecondsHavePassed()
	{
		Add<Manager>("Manager");
		Engine.Frame(0.5f, 7);
		Assert.Null(Application.loadedLevelName);
		Engine.Frame(0.5f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
