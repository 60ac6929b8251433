// A player for the tests: starts the game at the main menu through play's SceneHost, presses what a
// player would press, lets time pass, and works answers out of what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Player
{
    /// <summary>A new start at the main menu, then the given presses, each of which must go through.</summary>
    public static SceneHost Start(params string[] presses)
    {
        var host = new SceneHost();
        host.Load("main");
        foreach (string press in presses) Press(host, press);
        return host;
    }

    public static void Press(SceneHost host, string method) => Assert.True(host.Press(method), method + " was not pressed");

    /// <summary>Lets the given seconds pass in frames of a tenth of a second.</summary>
    public static void Wait(SceneHost host, double seconds)
    {
        for (int frame = 0; frame < (int)Math.Round(seconds * 10); frame++) host.Frame(0.1f);
    }

    /// <summary>Lets time pass as Wait does, on a device whose culture writes decimals with a comma.</summary>
    public static void WaitWithDecimalComma(SceneHost host, double seconds)
    {
        CultureInfo before = CultureInfo.CurrentCulture;
        var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        CultureInfo.CurrentCulture = comma;
        try { Wait(host, seconds); }
        finally { CultureInfo.CurrentCulture = before; }
    }

    /// <summary>The round is still on half a second before the given seconds have passed, and over half a second after.</summary>
    public static void RunsOutAfter(SceneHost host, double seconds)
    {
        Wait(host, seconds - 0.5);
        Assert.Equal("hidden", host["gameover"]);
        Wait(host, 1);
        Assert.Equal("shown", host["gameover"]);
    }

    /// <summary>The clock no longer moves once the round has ended.</summary>
    public static void ClockStopped(SceneHost host)
    {
        string clock = host["ttime"];
        Wait(host, 20);
        Assert.Equal(clock, host["ttime"]);
    }

    public static void SetBest(int mode, int score) => PlayerPrefs.SetInt("HighScore" + mode, score);

    public static int Best(int mode) => PlayerPrefs.GetInt("HighScore" + mode, 0);

    /// <summary>Whatever the code prints while it runs (sounds, web pages).</summary>
    public static string Printed(Action action)
    {
        TextWriter before = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try { action(); }
        finally { Console.SetOut(before); }
        return printed.ToString();
    }

    static long Apply(long a, string op, long b) => op switch
    {
        "+" => a + b,
        "-" => a - b,
        "x" => a * b,
        "÷" => a / b,
        _ => throw new ArgumentException("no operation " + op),
    };

    /// <summary>The whole equation "p op q = r" of a question with one "?" (or none), the "?" worked out.</summary>
    public static (long p, string op, long q, long r) Equation(string question)
    {
        string[] parts = question.Split(' ');
        Assert.True(parts.Length == 5 && parts[3] == "=", "not a question: " + question);
        string op = parts[1];
        long Number(string s) => long.Parse(s, CultureInfo.InvariantCulture);
        if (parts[4] == "?") return (Number(parts[0]), op, Number(parts[2]), Apply(Number(parts[0]), op, Number(parts[2])));
        long p = Number(parts[0]), r = Number(parts[4]);
        if (parts[2] == "?")
        {
            long q = op switch { "+" => r - p, "-" => p - r, "x" => r / p, _ => p / r };
            return (p, op, q, r);
        }
        return (p, op, Number(parts[2]), r);
    }

    /// <summary>The number that the "?" of a question stands for.</summary>
    public static long Answer(string question)
    {
        var (p, op, q, r) = Equation(question);
        return question.Split(' ')[2] == "?" ? q : r;
    }

    /// <summary>The numbers a level bounds: both sides of + and x, the subtrahend or divisor and the result of - and ÷.</summary>
    public static long[] Operands(string question)
    {
        var (p, op, q, r) = Equation(question);
        return op == "+" || op == "x" ? new[] { p, q } : new[] { q, r };
    }

    static readonly string[] Choices = { "nuta", "nutb", "nutc", "nutd" };

    /// <summary>Which of the four choice captions holds the answer to the question in de.</summary>
    public static int RightChoice(SceneHost host)
    {
        string answer = Answer(host["de"]).ToString(CultureInfo.InvariantCulture);
        return Array.FindIndex(Choices, c => host[c] == answer);
    }

    public static string[] ChoiceTexts(SceneHost host) => Choices.Select(c => host[c]).ToArray();

    /// <summary>Types a number on the keypad of the typed-answer games.</summary>
    public static void Type(SceneHost host, long number)
    {
        foreach (char digit in number.ToString(CultureInfo.InvariantCulture)) Press(host, digit == '0' ? "nhanz" : "nhan" + digit);
    }

    /// <summary>Answers right, the way each game takes answers, and returns the question answered.</summary>
    public static string AnswerRight(SceneHost host, string[] buttons)
    {
        string question = host["de"];
        if (buttons.Length == 4) Press(host, buttons[RightChoice(host)]);
        else if (buttons.Length == 3) Press(host, buttons[Compare(question) + 1]);
        else if (buttons.Length == 2) Press(host, IsTrue(question) ? buttons[0] : buttons[1]);
        else { Type(host, Answer(question)); Press(host, "nhansubmid"); }
        return question;
    }

    /// <summary>-1, 0 or 1 as the left number of "a ? b" is less than, equal to or greater than the right.</summary>
    public static int Compare(string question)
    {
        string[] parts = question.Split(' ');
        return long.Parse(parts[0]).CompareTo(long.Parse(parts[2]));
    }

    /// <summary>Whether the equation "a op b = r" that a true/false game shows holds.</summary>
    public static bool IsTrue(string question)
    {
        string[] parts = question.Split(' ');
        return Apply(long.Parse(parts[0]), parts[1], long.Parse(parts[2])) == long.Parse(parts[4]);
    }
}
