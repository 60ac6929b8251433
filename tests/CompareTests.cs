/*
 * Plays the comparison game that sosanh opens, in its practice and timed rounds. The tests cover
 * scoring, the marks left on the three relation buttons after a wrong answer, the level rise and
 * the best score of mode 4. Each test starts a new game, and the timed tests first set that best
 * in PlayerPrefs, which stays in memory across tests.
 */
using System.Linq;
using Xunit;
using static Player;

public class CompareTests
{
    /// <summary>
    /// Indexed as Compare + 1 picks it: 0 for less, 1 for equal and 2 for greater, the same order
    /// as Looks.
    /// </summary>
    static readonly string[] Relate = RoundControlsTests.Relate;
    static readonly string[] Looks = { "be", "bang", "lon" };

    static long[] Numbers(string question) => question.Split(" ? ").Select(long.Parse).ToArray();

    [Fact]
    public void PracticeScoresTheRightRelationAndShowsItAfterAWrongOne()
    {
        SceneHost host = Start("sosanh", "tapchoi");
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Press(host, "nhanbegin");
        Assert.Equal(new[] { "on gocbe", "on gocbang", "on goclon" }, Looks.Select(b => host[b]));
        Assert.Matches(@"^\d+ \? \d+$", host["de"]);
        AnswerRight(host, Relate);
        Assert.Equal("1", host["hiendiem"]);

        string question = host["de"];
        long[] n = Numbers(question);
        // With the left number smaller, Compare gives -1, so right is 0 and wrong is 1, the equal
        // button.
        int right = Compare(question) + 1, wrong = (right + 1) % 3;
        Press(host, Relate[wrong]);
        Assert.Equal("off sai" + Looks[wrong], host[Looks[wrong]]);
        Assert.Equal("off dung" + Looks[right], host[Looks[right]]);
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("1", host["diemcuaban"]);
        // Only the equal sign is spaced: "3 ? 5" is shown as 3<5, while "4 ? 4" is shown as 4 = 4.
        Assert.Equal(n[0] + new[] { "<", " = ", ">" }[right] + n[1], host["dapan"]);
    }

    [Theory]
    [InlineData("tapchoi")]
    [InlineData("choi")]
    public void LevelRisesFromAScoreOf21(string round)
    {
        SceneHost host = Start("sosanh", round, "nhanbegin");
        // Twenty-one right answers, at scores 0 to 20, all use numbers from 0 to 5. Once the score
        // is 21, at least one of the next 19 questions must hold a number above 5.
        for (int score = 0; score <= 20; score++)
            Assert.All(Numbers(AnswerRight(host, Relate)), n => Assert.InRange(n, 0, 5));
        Assert.Contains(Enumerable.Range(0, 19).SelectMany(_ => Numbers(AnswerRight(host, Relate))), n => n > 5);
    }

    [Fact]
    public void TimedGameCountsDownSevenSecondsAndStoresABeatenBest()
    {
        SetBest(4, 0);
        SceneHost host = Start("sosanh", "choi", "nhanbegin");
        WaitWithDecimalComma(host, 0.5);
        Assert.Equal("6", host["ttime"]);
        Wait(host, 5);
        AnswerRight(host, Relate);
        // The right answer at 5.5 seconds restarts the clock, so the round lasts 7 more seconds,
        // not 1.5.
        RunsOutAfter(host, 7);
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Assert.Equal("1", host["diemcuaban"]);
        // The screen keeps the best from before the round, 0, while the stored best becomes 1.
        Assert.Equal("0", host["diemcaonhat"]);
        Assert.Equal(1, Best(4));
        Press(host, "home");
        Assert.Equal("1", host["texsosanh"]);
    }

    [Fact]
    public void TimedGameEndsOnAWrongRelationAndKeepsAHigherBest()
    {
        SetBest(4, 3);
        SceneHost host = Start("sosanh", "choi", "nhanbegin");
        AnswerRight(host, Relate);
        // (right + 2) % 3 takes the other wrong button than the practice test does: right 2 gives
        // wrong 1.
        int right = Compare(host["de"]) + 1, wrong = (right + 2) % 3;
        Press(host, Relate[wrong]);
        Assert.Equal("off sai" + Looks[wrong], host[Looks[wrong]]);
        Assert.Equal("off dung" + Looks[right], host[Looks[right]]);
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("1", host["diemcuaban"]);
        Assert.Equal("3", host["diemcaonhat"]);
        Assert.Equal(3, Best(4));
        ClockStopped(host);
    }
}
