using UnityStandIn;
using Xunit;

/// <summary>The story between the puzzles: menu, cutscenes, walking, links, dialogues, panels.</summary>
public class StoryTests : SceneTest
{
    [Fact]
    public void MainMenuPlaysQuitsShowsInstructionsAndComesBack()
    {
        var instructions = Build<navodilaZacetna>();
        var back = Build<navodilanazaj>();
        back.navodila = instructions.navodila;
        var quit = Build<GumbKonec>();
        var play = Build<GumbIgraj>();
        Host.Frame();
        Assert.False(instructions.navodila.activeSelf);
        Host.Click(instructions.gameObject);
        Assert.True(instructions.navodila.activeSelf);
        Host.Click(back.gameObject);
        Assert.False(instructions.navodila.activeSelf);
        Host.Click(quit.gameObject);
        Assert.True(Host.HasQuit);
        Host.Click(play.gameObject);
        Assert.Equal("Zoganje", Host.LoadedScene);
        foreach (var goBack in new[] { typeof(izhod), typeof(naZacetnoSceno) })
        {
            Host.Reset();
            Host.Click(Build(goBack).gameObject);
            Assert.Equal("Zacetni meni", Host.LoadedScene);
        }
    }
}
