/*
 * Each test builds one puzzle's scripts with SceneTest.Build and runs a first Host.Frame so their
 * Start methods run. It then plays the puzzle by setting input fields, clicking, triggering or
 * letting simulated time pass. It checks what is shown, ScoreScript.scoreValue, the "zbrano"
 * PlayerPrefs value and the scene Host.LoadedScene records. Points depend on tries, misses or
 * pick-ups, so several tests are theories pairing a count with the points it must give. In a real
 * scene some scripts share one object, but Build gives every script its own new objects, so the
 * tests wire those shared fields by hand after Build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

/// <summary>The puzzles and mini-games: password, Wi-Fi, mail, pMail, quiz, PIN, cards, lock, maze, grade.</summary>
public class PuzzleTests : SceneTest
{
    [Fact]
    public void ComputerPasswordLoadsTheWifiSceneHalfASecondLater()
    {
        // Build wires each empty UI field to a new object, so mainInputField is ready to fill; the
        // frame runs Start before any click.
        var login = Build<vpis>();
        Host.Frame();
        login.mainInputField.text = "1100";
        Host.Click(login.gameObject);
        // A wrong entry must be wiped from the field, so the next attempt starts from empty text.
        Assert.Equal("", login.mainInputField.text);
        login.mainInputField.text = "01100";
        Host.Click(login.gameObject);
        // The load is delayed: AssertLoadsAfter runs 0.48 s (24 frames) expecting no scene, then
        // one more frame expecting "wifi nevpisan", so it lands on the 25th frame of 0.02 s.
        AssertLoadsAfter(0.5, "wifi nevpisan");
    }

    [Fact]
    public void WifiPasswordConnectsScoresAndMovesOn()
    {
        Build<Kokla>("ButtonWifiKokla");
        var wifi = Build<GesloPoveži>();
        var plain = Build<VpisiGeslo>();
        Host.Frame();
        Assert.False(Shown(wifi.konec));
        // Each script reads its own input field, since Build gave them separate ones, so both get
        // the same text.
        plain.mainInputField.text = wifi.mainInputField.text = "10001 00110 10101";
        Host.Click(plain.gameObject);
        Assert.True(Shown(plain.povezan));
        Assert.False(Shown(plain.gumbPovezi));
        Host.Click(wifi.gameObject);
        // A success on the first try is worth 10 points, shown in konectocke, added to
        // ScoreScript.scoreValue and stored under "zbrano".
        Assert.True(Shown(wifi.konec) && Shown(wifi.konectocke));
        Assert.Equal("Points: 10", wifi.konectocke.text);
        Assert.Equal(10, ScoreScript.scoreValue);
        Host.Click(wifi.gameObject); // connected: a second click awards nothing more
        Assert.Equal(10, ScoreScript.scoreValue);
        Assert.Equal(10, PlayerPrefs.GetFloat("zbrano"));
        // The next scene follows 3 s after the successful click: 149 frames with no scene, then
        // the 150th loads it.
        AssertLoadsAfter(3, "Wifi povezan");

        Host.Reset();
        // Reset empties the world, so this Kokla is alone and under its default name; its click
        // loads a scene at once, with no frames run.
        Host.Click(Build<Kokla>().gameObject);
        Assert.Equal("jezni sosed", Host.LoadedScene);
    }

    [Fact]
    public void MailLoginScoresAndOpensTheMail()
    {
        var mail = Build<VpisMail>();
        Host.Frame();
        // The right code on the first try changes the score and the scene within the click itself,
        // with no delay.
        mail.mainInputField.text = "9S3U6IJBH";
        Host.Click(mail.gameObject);
        Assert.Equal(10, ScoreScript.scoreValue);
        Assert.Equal("SampleScene22", Host.LoadedScene);
    }

    /// <summary>
    /// Points by the try that succeeds: 3 tries give 5, 5 give 2 and 6 give 1, while the first try
    /// gives 10 as in the tests above.
    /// </summary>
    [Theory]
    [InlineData(3, 5)]
    [InlineData(5, 2)]
    [InlineData(6, 1)]
    public void WifiAndMailPointsFallWithTries(int tries, int points)
    {
        Build<Kokla>("ButtonWifiKokla");
        var wifi = Build<GesloPoveži>();
        Host.Frame();
        // tries - 1 wrong entries come first, e.g. 2 for tries = 3; each must be cleared and keep
        // the end screen hidden.
        for (int i = 1; i < tries; i++)
        {
            wifi.mainInputField.text = "10001";
            Host.Click(wifi.gameObject);
            Assert.Equal("", wifi.mainInputField.text);
            Assert.False(Shown(wifi.konec));
        }
        wifi.mainInputField.text = "10001 00110 10101";
        Host.Click(wifi.gameObject);
        Assert.Equal("Points: " + points, wifi.konectocke.text);
        Assert.Equal(points, ScoreScript.scoreValue);
        Assert.Equal(points, PlayerPrefs.GetFloat("zbrano"));

        // The score is zeroed by hand so that the mail login is counted from 0 with the same
        // number of tries; only scoreValue is checked for it.
        ScoreScript.scoreValue = 0;
        // No frame follows this Build, so VpisMail gets only clicks here and none of its Start,
        // FixedUpdate or Update calls.
        var mail = Build<VpisMail>();
        for (int i = 1; i < tries; i++)
        {
            mail.mainInputField.text = "password";
            Host.Click(mail.gameObject);
            Assert.Equal("", mail.mainInputField.text);
        }
        mail.mainInputField.text = "9S3U6IJBH";
        Host.Click(mail.gameObject);
        Assert.Equal(points, ScoreScript.scoreValue);
    }

    [Fact]
    public void MailClientOpensMailsInTheThemeSwitchesThemAndDownloads()
    {
        var theme = Build<sprememba>("Gumb (tema)");
        var joze = Build<Joze>("Gumb (Joze)");
        var metka = Build<Metka>("Gumb (Metka)");
        var uros = Build<Uros>("Gumb (Uros)");
        var notes = Build<Joze2>("Gumb (Joze ucni listi)");
        var welcome = Build<dobrodosli>("Gumb (pMail dobrodosli)");
        var inbox = Build<pMail>();
        var download = Build<prenos>();
        MonoBehaviour[] scene = { theme, joze, metka, uros, notes, welcome, inbox, download };
        var first = new Dictionary<string, object>(); // one image or text wired to every script that names it
        // For each public reference-type field name, the first script's object is kept and every
        // later script with a field of that name is pointed at it. For example, a prazenr field in
        // any other script becomes the same object as sprememba's.
        foreach (var script in scene)
            foreach (var field in script.GetType().GetFields().Where(f => !f.FieldType.IsValueType))
                if (!first.TryAdd(field.Name, field.GetValue(script))) field.SetValue(script, first[field.Name]);
        // Keys must match the field names exactly as spelled. Each field is pointed at the object
        // of the mail script it names, so hiding or showing that button acts on the object the
        // test clicks.
        var buttons = new Dictionary<string, MonoBehaviour>
        {
            ["gumbmetka"] = metka, ["gumbmeteka"] = metka, ["gumburos"] = uros, ["gumbjozeucnilisti"] = notes,
            ["gumbgobrodosli"] = welcome, ["gumbpmaildobrodosli"] = welcome, ["gumbdobrodosli"] = welcome,
        };
        foreach (var script in scene)
            foreach (var field in script.GetType().GetFields().Where(f => buttons.ContainsKey(f.Name)))
                field.SetValue(script, buttons[field.Name].gameObject);
        Host.Frame();

        // Each pass opens the inbox, then one mail, and checks the theme. The parity of stevec,
        // read fresh every pass, picks which of prazenr and prazenm must be shown. A theme click
        // must then swap the two.
        foreach (var mail in new MonoBehaviour[] { metka, uros, welcome, notes })
        {
            Host.Click(inbox.gameObject);
            Host.Click(mail.gameObject);
            bool red = theme.stevec % 2 == 0;
            Assert.True(Shown(red ? theme.prazenr : theme.prazenm) && !Shown(red ? theme.prazenm : theme.prazenr));
            Host.Click(theme.gameObject);
            Assert.True(Shown(red ? theme.prazenm : theme.prazenr) && !Shown(red ? theme.prazenr : theme.prazenm));
        }
        Host.Click(inbox.gameObject);
        // Going back to the inbox hides both empty views and the Metka mail, and leaves the other
        // mail buttons shown.
        Assert.False(Shown(theme.prazenr) || Shown(theme.prazenm) || Shown(metka.metka));
        Assert.True(Shown(uros.gameObject) && Shown(notes.gameObject) && Shown(welcome.gameObject));

        Host.Click(joze.gameObject);
        // Jože's mail opens in the prazenr-style view, jozeodprtr. After a theme click, jozeodprtm
        // and modr must show instead.
        Assert.True(Shown(joze.jozeodprtr) && !Shown(joze.jozeodprtm));
        Host.Click(theme.gameObject);
        Assert.True(Shown(joze.jozeodprtm) && !Shown(joze.jozeodprtr) && Shown(theme.modr));
        Host.Click(download.gameObject);
        // The download view follows the theme left by the last click, so prenosm shows rather than
        // prenosr.
        Assert.True(Shown(download.prenosm) && !Shown(download.prenosr));
        AssertLoadsAfter(0.5, "rezultati");
    }

    [Fact]
    public void BinaryQuizScoresTenNumbersThenEnds()
    {
        var quiz = Build<dvojisko>();
        Host.Frame();
        for (int round = 1; round <= 10; round++)
        {
            // A prompt is five binary digits, so its value runs from 0 to 31; Convert.ToInt32 with
            // base 2 reads it, e.g. "10110" gives 22.
            Assert.Matches("^[01]{5}$", quiz.primer.text);
            int value = Convert.ToInt32(quiz.primer.text, 2);
            // Rounds 1 to 3 answer value + 1 and are wrong, and rounds 4 to 10 are right, so 7
            // correct answers give "Points: 7".
            bool right = round > 3;
            quiz.rezultat.text = (right ? value : value + 1).ToString();
            Host.Click(quiz.gameObject);
            Assert.Equal(right ? "Correct! Good job." : "Wrong. The correct number is " + value + ".", quiz.info.text);
            // The test waits 2 s (100 frames) after each answer before reading the next prompt.
            Host.Run(2);
        }
        Assert.True(Shown(quiz.konec));
        Assert.Equal("Points: 7", quiz.konectocke.text);
        Host.Click(quiz.gameObject); // the end screen takes no more answers
        AssertLoadsAfter(3, "Janez po drugi moznosti");
        Assert.Equal(7, ScoreScript.scoreValue);
    }

    [Fact]
    public void PhonePinTakesFourDigitsAndUnlocksOn0111()
    {
        var zero = Build<pin0>();
        var one = Build<pin1>();
        var ok = Build<ok>();
        // All three scripts write to pin0's izpis, so one display collects every digit.
        one.izpis = ok.izpis = zero.izpis;
        Host.Frame();
        Host.Click(one.gameObject);
        Host.Click(ok.gameObject);
        Assert.Equal("", zero.izpis.text);
        // Five digits are clicked but only four appear, each followed by a space: the fifth click
        // must add nothing.
        foreach (var digit in new MonoBehaviour[] { zero, one, one, one, one }) Host.Click(digit.gameObject);
        Assert.Equal("0 1 1 1 ", zero.izpis.text);
        Host.Click(ok.gameObject);
        // The unlocking click loads "Video" after 0.4 s, that is 20 frames.
        AssertLoadsAfter(0.4, "Video");
    }

    /// <summary>
    /// Points are 10 matches less the misses, never below zero: 10 - 2 = 8, and 10 - 12 = -2 shows
    /// as 0.
    /// </summary>
    [Theory]
    [InlineData(2, 8)]
    [InlineData(12, 0)]
    public void BinaryCardsCountMatchesLessMisses(int misses, int points)
    {
        var game = Build<KarteHandler>();
        var cards = Enumerable.Range(0, 5).Select(i => Build<KartaHandler>()).ToArray();
        foreach (var card in cards) card.slike_karte = new[] { new Sprite(), new Sprite() };
        game.vse_karte = cards.Select(c => c.gameObject).ToArray();
        var check = Build<PreveriSkripta>();
        check.skripta = game;
        Host.Frame();
        for (int miss = 0; miss < misses; miss++)
        {
            // XOR with 1 flips the lowest bit, so the cards turned show a number one off the
            // target and the check must fail, e.g. 22 becomes 23.
            Turn(cards, int.Parse(game.stevilka.text) ^ 1);
            Host.Click(check.gameObject);
            Host.Run(0.2);
            Assert.Equal("Try again.", game.resitev.text);
            Host.Run(1);
            // A second after "Try again." every card must be back to n_karte 0, turned face down,
            // before the next attempt.
            Assert.All(cards, c => Assert.Equal(0, c.n_karte));
        }
        for (int match = 1; match <= 10; match++)
        {
            int number = int.Parse(game.stevilka.text);
            // Five cards hold five bits, so every target must lie from 0 to 31.
            Assert.InRange(number, 0, 31);
            Turn(cards, number);
            Host.Click(check.gameObject);
            Host.Run(0.2);
            Assert.Equal("Great, you did it!", game.resitev.text);
            Host.Run(1.5);
            // After each match but the last, every card's stevilo must read "0" again within 1.5
            // s; after the tenth the end screen takes over.
            if (match < 10) Assert.All(cards, c => Assert.Equal("0", c.stevilo.text));
        }
        Assert.True(Shown(game.konec) && Shown(game.rezultat));
        Assert.Equal("Points: " + points, game.rezultat.text);
        Assert.Equal(points, ScoreScript.scoreValue);
        AssertLoadsAfter(3, "KlucavnicaSobaSestra");
    }

    /// <summary>
    /// Card i stands for bit 4 - i, so card 0 is worth 16 and card 4 is worth 1. For 22 (10110) the
    /// cards clicked are 0, 2 and 3.
    /// </summary>
    static void Turn(KartaHandler[] cards, int number)
    {
        for (int i = 0; i < 5; i++)
            if ((number >> (4 - i) & 1) == 1) Host.Click(cards[i].gameObject);
    }

    /// <summary>
    /// Each wrong check costs one point from 3: none wrong gives 3, three wrong give 0.
    /// </summary>
    [Theory]
    [InlineData(0, 3)]
    [InlineData(1, 2)]
    [InlineData(2, 1)]
    [InlineData(3, 0)]
    public void DiaryLockOpensOn1010WithPointsByTry(int wrongTries, int points)
    {
        var first = Build<gumb>();
        var second = Build<gumb2>();
        var third = Build<gumb4>();
        var fourth = Build<gumb6>();
        var diaryLock = Build<PreveriStanje>();
        // The lock must read the same images the four buttons toggle, so it is pointed at the
        // buttons' own wired objects.
        diaryLock.image = first.image;
        diaryLock.image3 = second.image3;
        diaryLock.image4 = third.image4;
        diaryLock.image7 = fourth.image7;
        Host.Frame();
        for (int i = 0; i < wrongTries; i++) Host.Click(diaryLock.gameObject);
        Assert.False(Shown(diaryLock.odklenjen));
        // Turning on the first and third of the four buttons gives the pattern 1010 that opens the
        // lock.
        Host.Click(first.gameObject);
        Host.Click(third.gameObject);
        Host.Click(diaryLock.gameObject);
        Assert.True(Shown(diaryLock.odklenjen));
        // The points appear 0.76 s after the unlock: 37 frames are too few, and the 38th shows
        // them.
        Host.Run(0.74);
        Assert.False(Shown(diaryLock.konectocke));
        Host.Run(0.02);
        Assert.True(Shown(diaryLock.konectocke));
        Assert.Equal("Points: " + points, diaryLock.konectocke.text);
        Assert.Equal(points, ScoreScript.scoreValue);
        // The open view appears at 2.76 s: 99 more frames, 137 in all, leave it hidden, and frame
        // 138 shows it along with klik.
        Host.Run(1.98);
        Assert.False(Shown(diaryLock.odprt));
        Host.Run(0.02);
        Assert.True(Shown(diaryLock.odprt) && Shown(diaryLock.klik));
    }

    [Theory]
    [InlineData(10, 3)]
    [InlineData(5, 1)]
    [InlineData(4, 0)]
    public void MazeCountsPickUpsAndEndsOnAnyOtherTrigger(int pickUps, int points)
    {
        var player = Build<PlayerMove>();
        // The body is added before the first frame so that PlayerMove finds it there from its
        // first frame on.
        var body = player.gameObject.AddComponent<Rigidbody2D>();
        Host.Frame();
        Host.SetAxis("Horizontal", 1);
        Host.SetAxis("Vertical", -1);
        Host.Frame();
        // Axis values of 1 and -1 give a velocity of (5, -5), five units per unit of axis.
        Assert.Equal(new Vector2(5, -5), body.velocity);
        for (int i = 1; i <= pickUps; i++)
        {
            // A tag of "PickUp" is what marks a collider as something to collect; each one must be
            // hidden and counted in countText.
            var pickUp = new GameObject("bone") { tag = "PickUp" }.AddComponent<Collider2D>();
            Host.Trigger(player.gameObject, pickUp);
            Assert.False(Shown(pickUp.gameObject));
            Assert.Equal("Count:" + i, player.countText.text);
        }
        Assert.False(Shown(player.konec));
        // The new object keeps the default tag "Untagged", and this trigger ends the maze with
        // points by pick-ups: 10 give 3, 5 give 1 and 4 give 0.
        Host.Trigger(player.gameObject, new GameObject("wall").AddComponent<Collider2D>());
        Assert.True(Shown(player.konec) && Shown(player.konectocke));
        Assert.Equal("Points: " + points, player.konectocke.text);
        AssertLoadsAfter(2, "AnimacijaMama");
    }

    /// <summary>
    /// The bands as checked: 29 is F, 30 is D, 45 is C, 52 is B, and 61 shows as 60 / 60 with an A.
    /// </summary>
    [Theory]
    [InlineData(29, "Points: 29 / 60", "Grade: F")]
    [InlineData(30, "Points: 30 / 60", "Grade: D")]
    [InlineData(45, "Points: 45 / 60", "Grade: C")]
    [InlineData(52, "Points: 52 / 60", "Grade: B")]
    [InlineData(61, "Points: 60 / 60", "Grade: A")]
    public void ScoreShowsEveryFrameAndTheGradeFollowsTheBands(float score, string points, string grade)
    {
        // The Text is added to the ScoreScript object itself, since that is where the score line
        // must appear.
        var shown = Build<ScoreScript>().gameObject.AddComponent<Text>();
        var ocena = Build<ocena>();
        ScoreScript.scoreValue = score;
        Host.Frame();
        // The score line shows the raw value, "Points: 61", while ocena caps its tocke line at 60.
        Assert.Equal("Points: " + score, shown.text);
        Assert.Equal(points, ocena.tocke.text);
        Assert.Equal(grade, ocena.Ocena.text);
    }
}
