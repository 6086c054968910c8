// The host's part for the first scene, the main menu "Zacetni meni": builds it from the game's own
// scripts, runs frames and clicks as a player would, and prints what each click did.
using System;
using UnityEngine;
using UnityStandIn;

var panel = new GameObject("Navodila panel");
var instructions = new GameObject("Navodila");
instructions.AddComponent<navodilaZacetna>().navodila = panel;
var back = new GameObject("Nazaj");
back.AddComponent<navodilanazaj>().navodila = panel;
var play = new GameObject("Igraj");
play.AddComponent<GumbIgraj>();
new GameObject("Konec").AddComponent<GumbKonec>();

Host.Frame();
Console.WriteLine("Zacetni meni: instructions panel " + (panel.activeSelf ? "shown" : "hidden"));
Host.Click(instructions);
Console.WriteLine("Instructions clicked: panel " + (panel.activeSelf ? "shown" : "hidden"));
Host.Click(back);
Console.WriteLine("Back clicked: panel " + (panel.activeSelf ? "shown" : "hidden"));
Host.Click(play);
Console.WriteLine("Play clicked: scene loaded \"" + Host.LoadedScene + "\"");
