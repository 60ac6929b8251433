/*
 * Drives one round of every game through the same controls: begin, a pause and resume, one right
 * answer, reset and home. Each row names a section and round to start, the scene that must open,
 * the answer buttons the game uses and the field that shows its score. Pausing and resuming must
 * leave the question unchanged. Reset must reopen the same scene with the score cleared and the
 * begin control shown again.
 */
using Xunit;
using static Player;

public class RoundControlsTests
{
    public static readonly string[] Choose = { "chona", "chonb", "chonc", "chond" };
    public static readonly string[] Pick = { "nhana", "nhanb", "nhanc", "nhand" };
    public static readonly string[] Judge = { "nhandung", "nhansai" };
    public static readonly string[] Relate = { "nhanbe", "nhanbang", "nhanlon" };
    /// <summary>
    /// The two choinhap rows pass this empty set where the other rows pass their answer buttons.
    /// </summary>
    public static readonly string[] Keypad = { };

    public static readonly TheoryData<string, string, string, string[], string> Games = new TheoryData<string, string, string, string[], string>
    {
        { "choihet", "luyen", "phepcong", Choose, "hiendiem" },
        { "choihet", "choi", "phepcongtrain", Choose, "hiendiem" },
        { "choidungsai", "choi", "dungsai", Judge, "xdiem" },
        { "choidungsai", "luyen", "dungsaitrain", Judge, "xdiem" },
        { "choicuuchuong", "start", "choicuuchuong", Pick, "hiendiem" },
        { "choicuuchuong", "train", "choicuuchuongtrain", Pick, "hiendiem" },
        { "sosanh", "tapchoi", "mainsoanh", Relate, "hiendiem" },
        { "sosanh", "choi", "mainsoanhtrain", Relate, "hiendiem" },
        { "choinhap", "luyentap", "input", Keypad, "hiendiem" },
        { "choinhap", "batdau9", "traininput", Keypad, "hiendiem" },
    };

    [Theory]
    [MemberData(nameof(Games))]
    public void EveryGameBeginsPausesResumesReplaysAndGoesHome(string section, string round, string scene, string[] buttons, string score)
    {
        SceneHost host = Start(section, round);
        Assert.Equal(scene, host.Scene);
        Assert.Equal("shown", host["begin"]);
        Press(host, "nhanbegin");
        Assert.Equal("hidden", host["begin"]);
        // The bare host.Press must return false, so begin is refused once its control is hidden.
        Assert.False(host.Press("nhanbegin"));

        string question = host["de"];
        Press(host, "nhanMore");
        Assert.Equal("shown", host["more"]);
        Press(host, "nhanresume");
        Assert.Equal("hidden", host["more"]);
        Assert.Equal(question, host["de"]);

        AnswerRight(host, buttons);
        Assert.Equal("1", host[score]);
        Press(host, "reset");
        Assert.Equal(scene, host.Scene);
        // Reset clears the score to an empty string, not "0".
        Assert.Equal("", host[score]);
        Assert.Equal("shown", host["begin"]);

        Press(host, "home");
        Assert.Equal("main", host.Scene);
    }
}
