/*
 * Tests the choinhap section, where answers are typed on a keypad and then submitted. In both
 * rounds, right numbers score and a wrong number ends the game, after which submission is refused.
 * Operands stay from 0 to 5 until the score reaches 21, and after that they can exceed 5. The
 * timed round gives sixteen seconds a question and stores a best only when it is beaten.
 */
using System.Linq;
using Xunit;
using static Player;

public class TypedAnswerTests
{
    static readonly string[] Keypad = RoundControlsTests.Keypad;
    /// <summary>
    /// These keypad fields must read off before begin and on after it.
    /// </summary>
    static readonly string[] Keys = { "a1", "a2", "a3", "a4", "a5", "a6", "a7", "a8", "a9", "a0", "sumit", "xoa" };

    [Fact]
    public void PracticeTakesTypedDigitsAndEndsOnAWrongNumber()
    {
        SceneHost host = Start("choinhap", "luyentap");
        Assert.All(Keys, k => Assert.Equal("off", host[k]));
        // Submitting before begin must be refused.
        Assert.False(host.Press("nhansubmid"));
        Press(host, "nhanbegin");
        Assert.All(Keys, k => Assert.Equal("on", host[k]));
        string question = host["de"];
        Assert.Equal(question.Replace("?", Answer(question).ToString()), host["dapan"]);

        // Ten keys are pressed, but the entry must read 12345678, so it keeps at most eight
        // characters.
        foreach (string key in new[] { "nhan1", "nhan2", "nhan3", "nhan4", "nhan5", "nhan6", "nhan7", "nhan8", "nhan9", "nhanz" })
            Press(host, key);
        Assert.Equal("12345678", host["nhapso"]);
        Press(host, "nhanxoa");
        Assert.Equal("", host["nhapso"]);
        // An empty submission must neither change the question nor end the game.
        Press(host, "nhansubmid");
        Assert.Equal(question, host["de"]);
        Assert.Equal("hidden", host["gameover"]);

        AnswerRight(host, Keypad);
        Assert.Equal("1", host["hiendiem"]);
        Assert.Equal("", host["nhapso"]);
        Type(host, Answer(host["de"]) + 1);
        Press(host, "nhansubmid");
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("1", host["diemcuaban"]);
        Assert.False(host.Press("nhansubmid"));
    }

    [Theory]
    [InlineData("luyentap")]
    [InlineData("batdau9")]
    public void LevelRisesFromAScoreOf21(string round)
    {
        SceneHost host = Start("choinhap", round, "nhanbegin");
        // The 21 answers for scores 0 to 20 must all use operands from 0 to 5, and at least one of
        // the next 19 must use an operand above 5.
        for (int score = 0; score <= 20; score++)
            Assert.All(Operands(AnswerRight(host, Keypad)), n => Assert.InRange(n, 0, 5));
        Assert.Equal("21", host["hiendiem"]);
        Assert.Contains(Enumerable.Range(0, 19).SelectMany(_ => Operands(AnswerRight(host, Keypad))), n => n > 5);
    }

    [Fact]
    public void TimedGameGivesSixteenSecondsAQuestionAndStoresABeatenBest()
    {
        SetBest(5, 0);
        SceneHost host = Start("choinhap", "batdau9", "nhanbegin");
        WaitWithDecimalComma(host, 0.5);
        // The clock reads 15 after 0.5 s, and an answer 10 s later is still taken. The clock must
        // then run out 16 s after that answer.
        Assert.Equal("15", host["ttime"]);
        Wait(host, 10);
        AnswerRight(host, Keypad);
        RunsOutAfter(host, 16);
        Assert.Equal("off", host["submit"]);
        Assert.False(host.Press("nhansubmid"));
        Assert.Equal("1", host["diemcuaban"]);
        Assert.Equal("0", host["diemcaonhat"]);
        Assert.Equal(1, Best(5));
        Press(host, "home");
        Assert.Equal("1", host["nhap"]);
    }

    [Fact]
    public void TimedGameEndsOnAWrongNumberAndKeepsAHigherBest()
    {
        SetBest(5, 4);
        SceneHost host = Start("choinhap", "batdau9", "nhanbegin");
        AnswerRight(host, Keypad);
        Type(host, Answer(host["de"]) + 1);
        Press(host, "nhansubmid");
        Assert.Equal("shown", host["gameover"]);
        Assert.Equal("1", host["diemcuaban"]);
        Assert.Equal("4", host["diemcaonhat"]);
        Assert.Equal(4, Best(5));
        ClockStopped(host);
        Assert.False(host.Press("nhansubmid"));
    }
}
