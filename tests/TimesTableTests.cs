/*
 * Tests the choicuuchuong section in its timed round and its practice round. Every question must
 * be a product of two factors from 1 to 10, with four distinct choice texts and exactly one equal
 * to the product. The timed round must survive twenty right answers, time each question at seven
 * seconds, end on timeout or a wrong choice, and store a best only when it is beaten. Practice
 * also shows the solved equation and does not end after 10 seconds.
 */
using System.Linq;
using Xunit;
using static Player;

public class TimesTableTests
{
    static readonly string[] Pick = RoundControlsTests.Pick;
    /// <summary>
    /// These are the display fields of the four choices, in the same order as Pick, so Looks[i]
    /// shows the state of Pick[i].
    /// </summary>
    static readonly string[] Looks = { "ca", "cb", "cc", "cd" };

    static void AssertQuestion(SceneHost host)
    {
        Assert.Matches(@"^(10|[1-9]) x (10|[1-9]) = \?$", host["de"]);
        Assert.Equal(4, ChoiceTexts(host).Distinct().Count());
        Assert.Single(ChoiceTexts(host), Answer(host["de"]).ToString());
    }

    [Fact]
    public void QuizScoresTheProductWithSevenSecondsAQuestion()
    {
        SceneHost host = Start("choicuuchuong", "start");
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Press(host, "nhanbegin");
        Assert.All(Looks, b => Assert.Equal("on goc", host[b]));
        for (int score = 1; score <= 20; score++)
        {
            AssertQuestion(host);
            AnswerRight(host, Pick);
            Assert.Equal(score.ToString(), host["hiendiem"]);
        }
        Wait(host, 0.5);
        // After 0.5 s the clock reads 6, and it must run out 6.5 s later, which is 7 s after the
        // last answer.
        Assert.Equal("6", host["ttime"]);
        RunsOutAfter(host, 6.5);
        Assert.All(Looks, b => Assert.StartsWith("off", host[b]));
        Assert.Equal("20", host["diemcuaban"]);
    }

    [Fact]
    public void QuizEndsOnAWrongChoiceAndStoresABeatenBest()
    {
        SetBest(3, 1);
        SceneHost host = Start("choicuuchuong", "start", "nhanbegin");
        AnswerRight(host, Pick);
        AnswerRight(host, Pick);
        // (right + 3) % 4 always picks another choice; for example, right 0 gives wrong 3 and
        // right 2 gives wrong 1.
        int right = RightChoice(host), wrong = (right + 3) % 4;
        Press(host, Pick[wrong]);
        Assert.Equal("off sai", host[Looks[wrong]]);
        Assert.Equal("off dung", host[Looks[right]]);
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("2", host["diemcuaban"]);
        Assert.Equal("1", host["diemcaonhat"]);
        Assert.Equal(2, Best(3));
        ClockStopped(host);

        Press(host, "reset");
        Press(host, "nhanbegin");
        // The second game ends at score 0, so the best shown and the best stored must stay at 2.
        Press(host, Pick[(RightChoice(host) + 1) % 4]);
        Assert.Equal("2", host["diemcaonhat"]);
        Assert.Equal(2, Best(3));
        Press(host, "home");
        Assert.Equal("2", host["cuuchuong"]);
    }

    [Fact]
    public void PracticeShowsTheSolvedProductAndEndsOnAWrongChoice()
    {
        SceneHost host = Start("choicuuchuong", "train", "nhanbegin");
        for (int score = 1; score <= 5; score++)
        {
            AssertQuestion(host);
            Assert.Equal(host["de"].Replace("?", Answer(host["de"]).ToString()), host["dapan"]);
            AnswerRight(host, Pick);
        }
        Wait(host, 10);
        Assert.Equal("hidden", host["gameover"]);
        int right = RightChoice(host), wrong = (right + 2) % 4;
        Press(host, Pick[wrong]);
        Assert.Equal("off sai", host[Looks[wrong]]);
        Assert.Equal("off dung", host[Looks[right]]);
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("5", host["diemcuaban"]);
    }
}
