using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void FirstStartShowsStartCanvasDiamondsAndBanner()
    {
        Assert.Equal("Menu", Engine.Scene);
        Assert.True(Shown("CanvasStart"));
        Assert.False(Shown("CanvasSong"));
        Assert.Equal(":1000", Text("TextDiamonds"));
        Assert.True(AdmobMIRETRA.BannerShown);
        Assert.Equal(1, PlayerPrefs.GetInt("Buy1"));
        Assert.Equal(1, PlayerPrefs.GetInt("Buy2"));
        Assert.Equal(0, PlayerPrefs.GetInt("Buy3"));
    }
}
