/*
 * Checks the menus and the console start. The tests cover the five best scores on the main menu,
 * the routes into each section, its games and back home, and the one sound holder kept across
 * scenes. They also cover the times table pages, the background's stretch, and Program.Main fed
 * with typed commands.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static Player;

public class MenuTests
{
    [Fact]
    public void MainMenuShowsTheFiveBestScoresAndOpensEachSection()
    {
        // Bests of 11 to 15 for modes 1 to 5 show which mode each menu line reads.
        for (int mode = 1; mode <= 5; mode++) SetBest(mode, 10 + mode);
        SceneHost host = Start();
        Assert.Equal(new[] { "11", "12", "13", "14", "15" },
            new[] { host["tonghop"], host["dungsai"], host["cuuchuong"], host["texsosanh"], host["nhap"] });

        var sections = new (string press, string scene)[]
        {
            ("choihet", "maincong"), ("choidungsai", "maindungsai"), ("choicuuchuong", "mainBangCuuChuong"),
            ("sosanh", "mainsosanh"), ("choinhap", "mainnhap"),
        };
        // Each Start is a new game, so each section is opened straight from the menu.
        foreach (var (press, scene) in sections) Assert.Equal(scene, Start(press).Scene);
    }

    [Fact]
    public void OneSoundHolderIsKeptAcrossScenesAndOpensThePrivacyPolicy()
    {
        SceneHost host = Start();
        string clicked = Printed(() => Press(host, "choihet"));
        Assert.Contains("♪ click", clicked);
        Press(host, "home");
        Assert.Equal("main", host.Scene);
        // Going home loads main, whose scene table adds a fresh battu, yet the test expects only
        // one to be left. It must be the one that battu.lienket holds, a static field the
        // SceneHost constructor cleared at this game's start.
        battu holder = Assert.Single(host.All<battu>());
        Assert.Same(battu.lienket, holder);

        Press(host, "sosanh");
        Assert.Same(holder, Assert.Single(host.All<battu>()));
        Assert.Contains("open https://privacy.example/policy", Printed(() => Press(host, "MoChinhSach")));
    }

    [Fact]
    public void SectionMenusLeadToTheirGamesAndBackHome()
    {
        var routes = new (string section, string press, string scene)[]
        {
            ("choihet", "luyen", "phepcong"), ("choihet", "choi", "phepcongtrain"),
            ("choidungsai", "choi", "dungsai"), ("choidungsai", "luyen", "dungsaitrain"),
            ("sosanh", "tapchoi", "mainsoanh"), ("sosanh", "choi", "mainsoanhtrain"),
            ("choinhap", "luyentap", "input"), ("choinhap", "batdau9", "traininput"),
            ("choicuuchuong", "start", "choicuuchuong"), ("choicuuchuong", "train", "choicuuchuongtrain"),
        };
        foreach (var (section, press, scene) in routes) Assert.Equal(scene, Start(section, press).Scene);
        foreach (string section in routes.Select(r => r.section).Distinct())
            Assert.Equal("main", Start(section, "home").Scene);
    }

    [Fact]
    public void TimesTableViewerPagesThroughTablesOneToTen()
    {
        SceneHost host = Start("choicuuchuong");
        Assert.Equal("1 x 3 = 3", host["a3"]);
        Assert.Equal("off", host["sau"]);
        // nhantruoc is wired to sau, which is off on page 1, so the press is refused.
        Assert.False(host.Press("nhantruoc"));

        Press(host, "nhannext");
        Assert.Equal("2 x 3 = 6", host["a3"]);
        Assert.Equal("2", host["sotrang"]);
        Assert.Equal("on", host["sau"]);

        // Eight more presses take the viewer from page 2 to page 10, the last one, where tiep
        // turns off.
        for (int page = 3; page <= 10; page++) Press(host, "nhannext");
        Assert.Equal("10 x 10 = 100", host["a10"]);
        Assert.Equal("off", host["tiep"]);
        Assert.False(host.Press("nhannext"));
        Assert.Equal("10", host["sotrang"]);

        Press(host, "nhantruoc");
        Assert.Equal("on", host["tiep"]);
        // Going back from page 10 to page 9, a7 shows 9 x 7 = 63.
        Assert.Equal("9 x 7 = 63", host["a7"]);
    }

    [Fact]
    public void BackgroundIsStretchedToFillTheCameraView()
    {
        // The stubs' camera size of 5 gives a view 10 units high and 10 × 1280 / 720 ≈ 17.78 units
        // wide, which the one-unit sprite is stretched to fill.
        Assert.Equal("scale 17.78 x 10", Start()["background"]);
    }

    [Fact]
    public void PlayStartsAtTheMenuAndTakesThePlayersCommands()
    {
        TextReader input = Console.In;
        // After home, the end of input ends Main, since no wait is pending.
        Console.SetIn(new StringReader("choicuuchuong\nnhannext\nfoo\nhome\n"));
        try
        {
            string shown = Printed(Program.Main);
            Assert.StartsWith("[scene main]", shown);
            Assert.Contains("[scene mainBangCuuChuong]", shown);
            Assert.Contains("a3: 2 x 3 = 6", shown);
            // foo is no handler of the scene's scripts, so Main lists the commands that may be
            // typed and goes on.
            Assert.Contains("unknown command foo; try one of:", shown);
            // Loading main again resets what Run has shown, so the whole menu is printed again.
            // The test expects tonghop to be its first line, straight after the last scene header.
            Assert.EndsWith("[scene main]", shown.Substring(0, shown.LastIndexOf("tonghop:")).Trim());
        }
        finally { Console.SetIn(input); }
    }
}
