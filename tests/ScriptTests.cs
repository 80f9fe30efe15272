/*
 * Xunit tests build GameObjects, set the static Time, PlayerPrefs and AudioListener values, and
 * send lifecycle messages by name, as the engine would, then check the results; that static state
 * carries over between tests.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScriptTests {
	[Fact]
	public void RadarSpinsClockwise() {
		var radar = new GameObject();
		radar.AddComponent<RadarRotation>();
		Time.deltaTime = 0.25f;
		radar.SendMessage("LateUpdate");
		radar.SendMessage("LateUpdate");
		// Two frames of 0.25 s reaching -10 means 20 degrees per second on a falling z.
		Assert.Equal(-10, radar.transform.eulerAngles.z);
	}

	[Fact]
	public void SoundPlaysLoopsOnEnableAndOnCall() {
		var speaker = new GameObject();
		var source = speaker.AddComponent<AudioSource>();
		var sound = speaker.AddComponent<Sound3D>();
		speaker.SendMessage("OnEnable");
		Assert.False(source.isPlaying);
		sound.Play();
		Assert.True(source.isPlaying);
		sound.Stop();
		Assert.False(source.isPlaying);
		// loop is non-public, so reflection sets it; the next OnEnable should then start playback.
		typeof(Sound3D).GetField("loop", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(sound, true);
		speaker.SendMessage("OnEnable");
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void OverlayPausesResumesAndExits() {
		var overlay = new GameObject();
		var buttons = overlay.AddComponent<UIPlayPauseExit>();
		AudioListener.volume = 0;
		overlay.SendMessage("Start");
		buttons.OnClickExit();
		// A null level shows that exit changes nothing outside GamePlay; this holds only while
		// nothing earlier in the run loaded a level.
		Assert.Equal((0f, true, null), (Time.timeScale, overlay.activeSelf, Application.loadedLevelName));
		buttons.OnClickPlay();
		Assert.Equal((1f, false, 0f), (Time.timeScale, overlay.activeSelf, AudioListener.volume));
		PlayerPrefs.SetInt(PPs.PPAUDIO_TOGGLE, 1);
		buttons.OnClickPlay();
		Assert.Equal(1f, AudioListener.volume);
		Application.LoadLevel("GamePlay");
		buttons.OnClickExit();
		Assert.Equal("Mainmenu", Application.loadedLevelName);
	}
}
