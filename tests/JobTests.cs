/*
 * Runs Program.Main as one whole session per case. Clicks go in through a swapped standard input,
 * the printed lines are caught from standard output, and each case checks only the tail of that
 * output. Run resets the static pause counter first, because Main leaves it alone and its value
 * would otherwise carry over between cases.
 */
using Xunit;

public class JobTests
{
    static string Run(string clicks)
    {
        gameManagerPause.PauseCounter = 0;
        var output = new StringWriter();
        Console.SetIn(new StringReader(clicks));
        Console.SetOut(output);
        Program.Main();
        return output.ToString();
    }

    [Theory]
    [InlineData("Pause Pause\nwait 0.24\nComplete SetActive false\nwait 0.02", "PausePanel shown\nPauseButton hidden\nControls off\nsorting order 3\nComplete hidden\nbanner TopLeft\ntime scale 0")]
    [InlineData("Pause Pause\nPause resume\nwait 1", "PausePanel hidden\ntime scale 1\nPauseButton shown\nControls on\nbanner hidden\nsorting order 0")]
    [InlineData("Pause Pause\nwait 1\nPause resume\nPause Pause\nwait 1", "pauseday\ninterstitial\ntime scale 0")]
    [InlineData("Pause Pause\nPause restartGame\nwait 4.9\nComplete SetActive false\nwait 1", "loading battle screen, fade 0.5\nfield of view 60\nbanner hidden\nsorting order 0\nPauseButton hidden\ntime scale 1\nComplete hidden\nPauseButton shown")]
    [InlineData("Pause SpecialMode true\nPause SpecialMode false", "SpecialMove shown\nbanner TopRight\nSpecialMove hidden\nbanner TopLeft")]
    [InlineData("wait 5.9\nComplete SetActive false\nwait 1", "Complete hidden\nlevel 1")]
    [InlineData("Reward Close\nComplete SetActive true\nReward Close", "PausePanel hidden\nComplete shown\nRewardPopup destroyed")]
    public void Job(string clicks, string closing) => Assert.EndsWith(closing + "\n", Run(clicks));

    [Fact]
    public void MainMenu()
    {
        // It is set above zero so that the check below shows that mainbtn cleared it.
        LevelSelection.FailCounter = 3;
        Assert.EndsWith("sorting order 0\nlevel 1\nfight ended\nbanner Top\n", Run("Pause mainbtn"));
        Assert.Equal(0, LevelSelection.FailCounter);
    }
}
