// The example: the engine's part, done by hand.
using System;
using UnityEngine;

Application.LoadLevel("GamePlay");
var radar = new GameObject();
radar.AddComponent<RadarRotation>();
var speaker = new GameObject();
var source = speaker.AddComponent<AudioSource>();
var sound = speaker.AddComponent<Sound3D>();
var overlay = new GameObject();
var buttons = overlay.AddComponent<UIPlayPauseExit>();
// AddComponent in this setup runs no lifecycle methods, so OnEnable and Start are sent by name, as
// the engine would send them.
speaker.SendMessage("OnEnable");
overlay.SendMessage("Start");
sound.Play();
Console.WriteLine($"time scale {Time.timeScale}, sound playing {source.isPlaying}");
buttons.OnClickPlay();
// Half a second in one LateUpdate, the same time the test spreads over two frames and for which it
// expects -10 degrees.
Time.deltaTime = 0.5f;
radar.SendMessage("LateUpdate");
Console.WriteLine($"radar at {radar.transform.eulerAngles.z} degrees");
sound.Stop();
// The level loaded at the start is GamePlay, and from that level the test expects exit to load
// Mainmenu.
buttons.OnClickExit();
Console.WriteLine($"level {Application.loadedLevelName}, sound playing {source.isPlaying}");
