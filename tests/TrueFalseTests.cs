/*
 * Tests the choidungsai section, where each question is a whole equation to judge as true or
 * false. The timed round gives seven seconds a question and turns its judge buttons on only during
 * play. It ends on timeout or a wrong judgement, and stores a best only when that best is beaten.
 * Practice shows the true equation for the same left side and does not end after 10 seconds.
 */
using System.Collections.Generic;
using Xunit;
using static Player;

public class TrueFalseTests
{
    static readonly string[] Judge = RoundControlsTests.Judge;

    /// <summary>
    /// This returns whichever judge button disagrees with what IsTrue says of the shown equation.
    /// </summary>
    static string WrongJudgement(SceneHost host) => IsTrue(host["de"]) ? "nhansai" : "nhandung";

    [Fact]
    public void TimedGameScoresRightJudgementsWithSevenSecondsEach()
    {
        SceneHost host = Start("choidungsai", "choi");
        Assert.Equal("off", host["nutdung"]);
        Press(host, "nhanbegin");
        Assert.Equal("on", host["nutdung"]);
        Assert.Equal("on", host["nutsai"]);
        Assert.Matches(@"^\d+ [-+x÷] \d+ = \d+$", host["de"]);
        WaitWithDecimalComma(host, 0.5);
        // The clock reads 6 after 0.5 s. A further 5 s pass before the answer, and the clock must
        // then run out 7 s after that answer, so each answer restarts a full seven seconds.
        Assert.Equal("6", host["ttime"]);

        Wait(host, 5);
        AnswerRight(host, Judge);
        Assert.Equal("1", host["xdiem"]);
        RunsOutAfter(host, 7);
        Assert.Equal("off", host["nutdung"]);
        Assert.Equal("1", host["diemcuaban"]);
    }

    [Fact]
    public void TimedGameEndsOnAWrongJudgementAndItsClockStops()
    {
        SetBest(2, 0);
        SceneHost host = Start("choidungsai", "choi", "nhanbegin");
        AnswerRight(host, Judge);
        Wait(host, 2);
        Press(host, WrongJudgement(host));
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("off", host["nutsai"]);
        Assert.Equal("1", host["diemcuaban"]);
        // The game ended at 1 over a best of 0, so the shown best keeps the old 0 while the stored
        // best becomes 1.
        Assert.Equal("0", host["diemcaonhat"]);
        Assert.Equal(1, Best(2));

        ClockStopped(host);
        Assert.Equal("0", host["diemcaonhat"]);
        Press(host, "home");
        Assert.Equal("1", host["dungsai"]);
    }

    [Fact]
    public void TimedGameKeepsAHigherBestScore()
    {
        SetBest(2, 5);
        SceneHost host = Start("choidungsai", "choi", "nhanbegin");
        RunsOutAfter(host, 7);
        Assert.Equal("5", host["diemcaonhat"]);
        Assert.Equal("0", host["diemcuaban"]);
        Assert.Equal(5, Best(2));
    }

    [Fact]
    public void PracticeShowsTheTrueEquationAndEndsOnAWrongJudgement()
    {
        SceneHost host = Start("choidungsai", "luyen", "nhanbegin");
        for (int score = 1; score <= 3; score++)
        {
            Assert.StartsWith(host["de"].Substring(0, host["de"].LastIndexOf('=')), host["dapan"]);
            Assert.True(IsTrue(host["dapan"]));
            AnswerRight(host, Judge);
            Assert.Equal(score.ToString(), host["xdiem"]);
        }
        Wait(host, 10);
        Assert.Equal("hidden", host["gameover"]);

        Press(host, WrongJudgement(host));
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("off", host["nutdung"]);
        Assert.Equal("3", host["diemcuaban"]);
    }

    [Fact]
    public void PracticeLevelRisesFromAScoreOf21WhenTheWrongButtonScoresIt()
    {
        var numbers = new List<long>();
        for (int crossings = 0; crossings < 12;)
        {
            SceneHost host = Start("choidungsai", "luyen", "nhanbegin");
            for (int score = 0; score < 20; score++) AnswerRight(host, Judge);
            // Only rounds whose 21st question is false are kept, so pressing nhansai scores 21.
            // The loop starts new rounds until 12 such crossings give enough operands to expect
            // one above 5.
            if (IsTrue(host["de"])) continue;
            Press(host, "nhansai");
            Assert.Equal("21", host["xdiem"]);
            numbers.AddRange(Operands(host["dapan"]));
            crossings++;
        }
        Assert.Contains(numbers, n => n > 5);
    }
}
