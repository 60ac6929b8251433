/*
 * Plays the four-choice game that choihet opens, in its practice and timed rounds. The tests check
 * the choices offered, the scoring, the end of a round on a wrong pick, the level rise and the
 * best score of mode 1. The timed tests set that best first, and it carries over between rounds
 * because PlayerPrefs stays in memory.
 */
using System.Linq;
using Xunit;
using static Player;

public class FourChoiceTests
{
    static readonly string[] Buttons = { "chona", "chonb", "chonc", "chond" };
    static readonly string[] Looks = { "ca", "cb", "cc", "cd" };

    [Fact]
    public void PracticeScoresRightChoicesAndEndsOnAWrongOneMarkingTheRightButton()
    {
        SceneHost host = Start("choihet", "luyen");
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Press(host, "nhanbegin");
        Assert.All(Looks, b => Assert.Equal("on goc", host[b]));
        Assert.Equal(4, ChoiceTexts(host).Distinct().Count());
        // Exactly one caption equals the answer worked out from de, so RightChoice finds a single
        // index.
        Assert.Single(ChoiceTexts(host), Answer(host["de"]).ToString());

        AnswerRight(host, Buttons);
        Assert.Equal("1", host["hiendiem"]);
        Assert.Equal("hidden", host["gameover"]);

        // The next button along, wrapping round: right 3 gives wrong 0.
        int right = RightChoice(host), wrong = (right + 1) % 4;
        Press(host, Buttons[wrong]);
        Assert.Equal("off sai", host[Looks[wrong]]);
        Assert.Equal("off dung", host[Looks[right]]);
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("1", host["diemcuaban"]);
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        // Every button is off once the round has ended, so Press refuses even the right one and
        // returns false.
        Assert.False(host.Press(Buttons[right]));
    }

    [Theory]
    [InlineData("luyen")]
    [InlineData("choi")]
    public void LevelRisesFromAScoreOf21(string round)
    {
        SceneHost host = Start("choihet", round, "nhanbegin");
        for (int score = 0; score <= 20; score++)
            Assert.All(Operands(AnswerRight(host, Buttons)), n => Assert.InRange(n, 0, 5));
        // Confirms the score really is 21 before the rise is checked.
        Assert.Equal("21", host["hiendiem"]);
        Assert.Contains(Enumerable.Range(0, 19).SelectMany(_ => Operands(AnswerRight(host, Buttons))), n => n > 5);
    }

    [Fact]
    public void TimedGameCountsDownEightSecondsAndRestartsTheClockOnEachRightAnswer()
    {
        SetBest(1, 0);
        SceneHost host = Start("choihet", "choi", "nhanbegin");
        WaitWithDecimalComma(host, 0.5);
        Assert.Equal("7", host["ttime"]);
        Wait(host, 5);
        AnswerRight(host, Buttons);
        // The right answer at 5.5 seconds restarts the eight-second clock, so the round ends 8
        // seconds after it.
        RunsOutAfter(host, 8);
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Assert.Equal("1", host["diemdatdc"]);
        Assert.Equal("0", host["diemcaonhat"]);
        Assert.Equal(1, Best(1));
        Press(host, "home");
        // tonghop is the main menu's line for the best of mode 1.
        Assert.Equal("1", host["tonghop"]);
    }

    [Fact]
    public void TimedGameStoresTheBestScoreOnlyWhenBeaten()
    {
        SetBest(1, 2);
        SceneHost host = Start("choihet", "choi", "nhanbegin");
        AnswerRight(host, Buttons);
        Press(host, Buttons[(RightChoice(host) + 1) % 4]);
        Assert.Equal("1", host["diemdatdc"]);
        Assert.Equal("2", host["diemcaonhat"]);
        Assert.Equal(2, Best(1));

        // reset loads the timed scene again, and the stored best of 2 carries over into the new
        // round.
        Press(host, "reset");
        Assert.Equal("phepcongtrain", host.Scene);
        Press(host, "nhanbegin");
        for (int score = 0; score < 3; score++) AnswerRight(host, Buttons);
        Press(host, Buttons[(RightChoice(host) + 1) % 4]);
        Assert.Equal("3", host["diemdatdc"]);
        // A score of 3 beats 2, so it is stored, but the screen still shows the best from before
        // the round.
        Assert.Equal("2", host["diemcaonhat"]);
        Assert.Equal(3, Best(1));
    }
}
