/*
 * Covers the scenes between the puzzles. Tests build scripts with SceneTest.Build, drive them
 * through Host with frames, clicks, key presses and collisions, then check what is shown, what the
 * texts say and which scene Host.LoadedScene records. Many scripts differ only in the scene they
 * load or the objects they switch, so tests loop over tables of script types and expected results,
 * calling Host.Reset between entries where a load or earlier objects would interfere. Objects that
 * one scene shares between scripts are wired by hand after Build. The Lines and Show helpers here,
 * together with Shown and Field from SceneTest, read and set those objects.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;
using Xunit;

/// <summary>The story between the puzzles: menu, cutscenes, walking, links, dialogues, panels.</summary>
public class StoryTests : SceneTest
{
    [Fact]
    public void MainMenuPlaysQuitsShowsInstructionsAndComesBack()
    {
        var instructions = Build<navodilaZacetna>();
        var back = Build<navodilanazaj>();
        // Both buttons must act on one panel, as in the menu scene, so back is pointed at the
        // panel instructions got from Build.
        back.navodila = instructions.navodila;
        var quit = Build<GumbKonec>();
        var play = Build<GumbIgraj>();
        Host.Frame();
        // Build leaves the panel active; it must be hidden once the first frame has run.
        Assert.False(instructions.navodila.activeSelf);
        Host.Click(instructions.gameObject);
        Assert.True(instructions.navodila.activeSelf);
        Host.Click(back.gameObject);
        Assert.False(instructions.navodila.activeSelf);
        Host.Click(quit.gameObject);
        Assert.True(Host.HasQuit);
        // Application.Quit only sets HasQuit, so the run goes on and the play button can still
        // load "Zoganje".
        Host.Click(play.gameObject);
        Assert.Equal("Zoganje", Host.LoadedScene);
        // Each of these scripts returns to the menu on a click, with no frame run, in a world
        // emptied by Reset.
        foreach (var goBack in new[] { typeof(izhod), typeof(naZacetnoSceno) })
        {
            Host.Reset();
            Host.Click(Build(goBack).gameObject);
            Assert.Equal("Zacetni meni", Host.LoadedScene);
        }
    }

    [Fact]
    public void CutscenesLoadTheirSceneOnTimeAndNotBefore()
    {
        var timers = new (Type script, double seconds, string scene)[]
        {
            (typeof(KolikoCasa), 24, "ZacetnaAnimacijaGovor"), (typeof(vHoja), 25, "janez hoja"),
            (typeof(PoTipkanju), 5, "dialog s prijateljem"), (typeof(prihodsestre), 5, "besna sestra koncna"),
            (typeof(NewBehaviourScript2), 5, "wifi nevpisan"), (typeof(menjava), 3, "Wifi povezan"),
        };
        // Each timer script is built alone and must load its scene exactly on time. For 24 s that
        // means 1199 frames with no scene, then the 1200th loads it.
        foreach (var (script, seconds, scene) in timers)
        {
            Host.Reset();
            Build(script);
            AssertLoadsAfter(seconds, scene);
        }
        Host.Reset();
        var phone = Build<testVRokah>();
        // testVRokah shows vRokah at 3 s: 149 frames leave it hidden and the 150th shows it.
        Host.Run(2.98);
        Assert.False(phone.vRokah.activeSelf);
        Host.Frame();
        Assert.True(phone.vRokah.activeSelf);
        // Jeznisosed is built after 3 s of clock have passed and must load "Jezni sosed" on the
        // first frame it gets.
        Build<Jeznisosed>();
        Host.Frame();
        Assert.Equal("Jezni sosed", Host.LoadedScene);
    }

    [Fact]
    public void JanezWalksWithTheArrowsAndDoorsLoadTheirScene()
    {
        var janez = Build<premikanje>();
        Host.Frame();
        Host.Press(KeyCode.LeftArrow);
        // The key is down only during the first of these two frames; velocity, facing and position
        // are checked after the second.
        Host.Frame();
        Host.Frame();
        // Only the sign of the 0.15 scale follows the direction, while velocity is 4 units either
        // way, and releasing the key stops Janez and clears "hojadesno".
        Assert.Equal(-0.15f, janez.transform.localScale.x);
        Assert.Equal(1, janez.transform.position.x);
        Assert.Equal(new Vector2(-4, 0), janez.rb2d.velocity);
        Assert.True(janez.anim.GetBool("hojadesno"));
        Host.Release(KeyCode.LeftArrow);
        Host.Frame();
        Assert.Equal(Vector2.zero, janez.rb2d.velocity);
        Assert.False(janez.anim.GetBool("hojadesno"));
        Host.Press(KeyCode.RightArrow);
        Host.Frame();
        Assert.Equal(0.15f, janez.transform.localScale.x);
        Assert.Equal(new Vector2(4, 0), janez.rb2d.velocity);

        var doors = new (Type script, string scene)[]
        {
            (typeof(vrata), "hodnik prvic"), (typeof(vrataVn), "hodnik tretjič"), (typeof(JanezVrata), "hodnik pozabljiv Janez"),
            (typeof(Vratasestra), "Sestra soba telefon"), (typeof(vSobo), "JanezKlikNaRacunalnik"), (typeof(VSobo), "JanezKlikNaRacunalnik"),
        };
        // "zbrano" is set to 7 before each door. Only vrata's first frame sets it back to 0, and
        // every door loads its scene on the collision itself.
        foreach (var (script, scene) in doors)
        {
            Host.Reset();
            PlayerPrefs.SetFloat("zbrano", 7);
            var door = Build(script);
            Host.Frame();
            Assert.Equal(script == typeof(vrata) ? 0 : 7, PlayerPrefs.GetFloat("zbrano"));
            Host.Collide(door.gameObject);
            Assert.Equal(scene, Host.LoadedScene);
        }
    }

    [Fact]
    public void ClickableLinksLoadTheirScene()
    {
        var links = new (Type script, string scene)[]
        {
            (typeof(Racunalnik), "wifi nevpisan brez"), (typeof(RacunalnikVpis), "geslo_vpis"),
            (typeof(KlikNaTelefon), "Pin koda z misijo"), (typeof(TelefonPin), "pin koda"),
            (typeof(KlikOdkleniDnevnik), "kljucavnica"), (typeof(Karte), "obracanjekart"), (typeof(Navodila), "GameScene"),
            (typeof(presokoci), "KlucavnicaSobaSestra"), (typeof(naprejsoba), "Pin Soba Sestra"),
            (typeof(Nazajvsobo), "Pin Soba Sestra"), (typeof(NaPlakat), "Plakat+oblacek"), (typeof(Naprej), "racunalnik po spominu"),
            (typeof(Igrica), "Maze"), (typeof(SestraGovor), "Janez hoja2"), (typeof(prvaIzbira), "Pogovor"),
            (typeof(OblacekScripta), "NavodilaZaSpomin"),
        };
        foreach (var (script, scene) in links)
        {
            Host.Reset();
            var link = Build(script);
            // klik is hidden first, so the assertion after the frame shows that naprejsoba made it
            // visible again.
            if (link is naprejsoba room) room.klik.SetActive(false);
            Host.Frame();
            // Frames alone must load nothing; only the click loads each link's scene.
            Assert.Null(Host.LoadedScene);
            if (link is naprejsoba shown) Assert.True(shown.klik.activeSelf);
            if (link is OblacekScripta bubble) Assert.NotEmpty(bubble.besedilo.text);
            Host.Click(link.gameObject);
            Assert.Equal(scene, Host.LoadedScene);
        }
    }

    [Fact]
    public void DialoguesStepLineByLineAndEnd()
    {
        var janez = Build<GovorJanez>();
        var joze = Build<GovorJože>();
        // Janez's and Jože's scripts share Jože's speech object and text, so the second one
        // continues where the first left off.
        joze.JozeGovor = janez.JozeGovor;
        joze.JozeText = janez.JozeText;
        Host.Frame();
        Assert.True(janez.JanezGovor.activeSelf && !janez.JozeGovor.activeSelf && !joze.Izbira.activeSelf);
        Assert.NotEmpty(janez.JanezText.text);
        Host.Click(janez.gameObject);
        // Janez's click hands the turn to Jože, clearing Janez's text and filling Jože's.
        Assert.True(!janez.JanezGovor.activeSelf && janez.JozeGovor.activeSelf);
        Assert.True(janez.JanezText.text == "" && janez.JozeText.text != "");
        Host.Click(joze.gameObject);
        // Jože's click ends the exchange: his speech is hidden and cleared, and the choice object
        // Izbira is shown.
        Assert.True(joze.Izbira.activeSelf && !joze.JozeGovor.activeSelf && joze.JozeText.text == "");

        var goodbye = Build<JanezPogovor>();
        Host.Frame();
        Host.Click(goodbye.gameObject);
        Assert.True(!goodbye.JanezGovor.activeSelf && goodbye.JozeGovor.activeSelf && goodbye.JozeText.text != "");

        var call = Build<JozePogovor>();
        Host.Frame();
        // One click shows a new Jože line, and the next click switches the call to Janez.
        Lines(call, call.JozeText, 1);
        Host.Click(call.gameObject);
        Assert.True(call.JanezGovor.activeSelf && !call.JozeGovor.activeSelf && call.JanezText.text != "");

        var thoughts = Build<JanezMisli>();
        var hint = Build<navodila>();
        var poster = Build<GumbNaprej3>();
        Host.Frame();
        Lines(thoughts, thoughts.MisliJanez, 1);
        Lines(hint, hint.besedilo, 1);
        Lines(poster, poster.besedilo, 1);
        Host.Click(thoughts.gameObject);
        Host.Click(hint.gameObject);
        Host.Click(poster.gameObject);
        Assert.False(thoughts.Oblacek.activeSelf || hint.namig.activeSelf);
        // Clicking through these three dialogues must not load a scene.
        Assert.Null(Host.LoadedScene);

        // The call is clicked once more, and this time it loads "binarija_tocke".
        Host.Click(call.gameObject);
        Assert.Equal("binarija_tocke", Host.LoadedScene);

        Host.Reset();
        var phone = Build<GumbNaprej1>();
        // The bubble and its text appear at 1 s: 49 frames show nothing, and the 50th enables
        // oblacek and naGumbu.
        Host.Run(0.98);
        Assert.True(phone.tekst.text == "" && !phone.oblacek.enabled);
        Host.Frame();
        Assert.True(phone.oblacek.enabled && phone.naGumbu.enabled);
        Lines(phone, phone.tekst, 1);
        Host.Click(phone.gameObject);
        Assert.Equal("sestrina soba dnevnik oblacek", Host.LoadedScene);

        Host.Reset();
        var diary = Build<OblacekGumb>();
        Host.Frame();
        // Five clicks each bring a new line with no load; the sixth click loads the next scene.
        Lines(diary, diary.vOblacku, 5);
        Assert.Null(Host.LoadedScene);
        Host.Click(diary.gameObject);
        Assert.Equal("KlikKarte + obracanje kart", Host.LoadedScene);

        Host.Reset();
        PlayerPrefs.SetFloat("zbrano", 3);
        ScoreScript.scoreValue = 3;
        // drugaIzbira adds 5 to both the score and "zbrano": 3 becomes 8 in each before its scene
        // loads.
        Host.Click(Build<drugaIzbira>().gameObject);
        Assert.Equal(8, ScoreScript.scoreValue);
        Assert.Equal(8, PlayerPrefs.GetFloat("zbrano"));
        Assert.Equal("binarijaindrugamoznost", Host.LoadedScene);
    }

    /// <summary>Each click shows a new line.</summary>
    static void Lines(MonoBehaviour dialogue, Text line, int clicks)
    {
        // A line counts as new only if it is not empty and differs from the text just before the
        // click, so the same line shown twice fails.
        for (int i = 0; i < clicks; i++)
        {
            string before = line.text;
            Host.Click(dialogue.gameObject);
            Assert.NotEmpty(line.text);
            Assert.NotEqual(before, line.text);
        }
    }

    [Fact]
    public void PanelsToggleOrShowAndHideOnClick()
    {
        // A name starting with "!" is expected in the opposite state: hidden whenever the others
        // are shown.
        var toggles = new (Type script, string[] shown)[]
        {
            (typeof(Internet), new[] { "internet1" }), (typeof(Internet2), new[] { "internet" }), (typeof(Internet3), new[] { "internet" }),
            (typeof(InternetNepovezan), new[] { "goople" }), (typeof(Izklop), new[] { "crn" }), (typeof(Wifi), new[] { "wifi" }),
            (typeof(Wifi2), new[] { "WifiOkno" }), (typeof(Wifi3), new[] { "WifiOkno" }), (typeof(Zatemnjenekran), new[] { "crnekran" }),
            (typeof(Namig), new[] { "namig", "namig1", "namig2" }), (typeof(gumb), new[] { "image", "!image1" }),
            (typeof(gumb2), new[] { "image2", "!image3" }), (typeof(gumb4), new[] { "image4", "!image5" }), (typeof(gumb6), new[] { "image6", "!image7" }),
        };
        foreach (var (script, shown) in toggles)
        {
            var panel = Build(script);
            Host.Frame();
            // Every listed object starts hidden, or shown for the "!" names, and each click must
            // flip all of them; the states are checked before each of four clicks.
            foreach (bool on in new[] { false, true, false, true })
            {
                foreach (var name in shown)
                    Assert.Equal(on != name.StartsWith("!"), Shown(Field(panel, name.TrimStart('!'))));
                Host.Click(panel.gameObject);
            }
        }

        var oneWay = new (Type script, string[] after)[]
        {
            (typeof(Dnevnik), new[] { "dnevnik", "oblacek", "!janez" }), (typeof(DnevnikNamig), new[] { "namig", "!janez" }),
            (typeof(NamigStran), new[] { "!Namig", "janez" }), (typeof(NamigMail), new[] { "namig" }),
            (typeof(Plakat), new[] { "plakat", "oblacek", "!Janez" }), (typeof(JanezDoma), new[] { "geslo" }),
            (typeof(JanezDoma3), new[] { "geslo", "oblacek" }), (typeof(MailOdlocitev), new[] { "mail", "!igra" }),
            (typeof(GumbNaprej), new[] { "!oblacek" }), (typeof(OblacekStran), new[] { "!oblacek" }),
            (typeof(oblacekStranStran), new[] { "!oblacek" }), (typeof(oblacekmail), new[] { "!oblacek" }), (typeof(gumbek), new[] { "!Misli" }),
            (typeof(Binarija), new[] { "!binarija", "navodilo", "igra" }), (typeof(NavodiloBinarija), new[] { "!navodilo", "igra", "!binarija", "vpis" }),
            (typeof(Navodilo), new[] { "karte", "!Ozadje", "!navodilo" }),
        };
        foreach (var (script, after) in oneWay)
        {
            var panel = Build(script);
            Host.Frame();
            // Each object is first set to the opposite of what the click must leave, so one that
            // is already in the end state cannot pass unnoticed.
            foreach (var name in after) Show(Field(panel, name.TrimStart('!')), name.StartsWith("!"));
            if (panel is gumbek thought) thought.besedilo.text = "...";
            Host.Click(panel.gameObject);
            foreach (var name in after) Assert.Equal(!name.StartsWith("!"), Shown(Field(panel, name.TrimStart('!'))));
            // gumbek's click must also clear the text placed in besedilo just before.
            if (panel is gumbek cleared) Assert.Equal("", cleared.besedilo.text);
            if (panel is NamigMail riddle) Assert.Contains("binary", riddle.uganka.text);
        }
        var noBubble = Build<dnevnikbrezoblacka>();
        Host.Frame();
        // dnevnikbrezoblacka must hide oblak by the end of its first frame.
        Assert.False(noBubble.oblak.activeSelf);
    }

    /// <summary>
    /// Sets the same two kinds of object that Shown reads: a GameObject's active flag, or a
    /// Behaviour's enabled flag.
    /// </summary>
    static void Show(object shown, bool on)
    {
        if (shown is GameObject o) o.SetActive(on);
        else ((Behaviour)shown).enabled = on;
    }

    [Fact]
    public void ValidatorsTakeDigitsAndFormatAPhoneNumber()
    {
        string text = "";
        int pos = 0;
        var digits = new TMP_DigitValidator();
        Assert.Equal('7', digits.Validate(ref text, ref pos, '7'));
        Assert.Equal('\0', digits.Validate(ref text, ref pos, 'a'));
        // A digit is returned and appended, moving pos on; a letter returns '\0' and changes
        // nothing, leaving "7" and 1.
        Assert.Equal(("7", 1), (text, pos));
        // Only the text is reset, so pos is still 1 when the phone validator starts.
        text = "";
        var phone = new TMP_PhoneNumberValidator();
        Assert.Equal('\0', phone.Validate(ref text, ref pos, 'x'));
        foreach (char digit in "0123456789") phone.Validate(ref text, ref pos, digit);
        // Ten digits come out as "(012) 345-6789", with the brackets, space and dash added by the
        // validator.
        Assert.Equal("(012) 345-6789", text);
    }

    [Fact]
    public void EmptyScriptsBuildAndAttach()
    {
        var empty = Build<NewBehaviourScript>();
        var background = Build<OzadjeBrezOblacka>();
        // A second of frames, 50 in all, must run on these scripts without loading a scene.
        Host.Run(1);
        Assert.Same(empty, empty.gameObject.GetComponent<NewBehaviourScript>());
        Assert.Same(background, background.gameObject.GetComponent<OzadjeBrezOblacka>());
        Assert.Null(Host.LoadedScene);
    }
}
