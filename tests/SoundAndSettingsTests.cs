/*
 * These tests check the sound manager and the encrypted settings. The music manager keeps one
 * current key: it replays nothing already playing, stops the old key on a switch, and keeps the
 * key while paused. Settings stored through csPlayerSecure are neither plain text nor plain
 * Base64, yet read back unchanged.
 */
using System;
using System.Text;
using UnityEngine;
using Xunit;

public class SoundAndSettingsTests
{
	[Fact]
	public void BgmPlaysKeepsSwitchesAndStops()
	{
		csBGMManager.PlayBGM("bgm_room");
		float started = AudioController.playing["bgm_room"];
		Engine.Frame();
		csBGMManager.PlayBGM("bgm_room");
		// The frame has moved Time.time on by 0.1, so an unchanged start time shows the same key
		// was not restarted.
		Assert.Equal(started, AudioController.playing["bgm_room"]);

		csBGMManager.PlayBGM("bgm_hall");
		Assert.False(AudioController.IsPlaying("bgm_room"));
		Assert.True(AudioController.IsPlaying("bgm_hall"));
		Assert.Equal("bgm_hall", csBGMManager.GetCurrentBgmKey());

		csBGMManager.CompusionStopBGM();
		Assert.False(AudioController.IsPlaying("bgm_hall"));
		Assert.Equal("", csBGMManager.GetCurrentBgmKey());

		csBGMManager.PlayEffect("sound_door");
		Assert.True(AudioController.IsPlaying("sound_door"));
		csBGMManager.StopEffect("sound_door");
		Assert.False(AudioController.IsPlaying("sound_door"));
	}

	[Fact]
	public void PausedBgmKeepsKeyAndResumePlaysIt()
	{
		csBGMManager.PlayBGM("bgm_day");
		// A pause stops the sound but keeps the key. PlayBGM during the pause only records the new
		// key, and ResumePlay plays it.
		csBGMManager.PauseTimer();
		Assert.False(AudioController.IsPlaying("bgm_day"));
		csBGMManager.PlayBGM("bgm_night");
		Assert.Equal("bgm_night", csBGMManager.GetCurrentBgmKey());
		Assert.False(AudioController.IsPlaying("bgm_night"));

		csBGMManager.ResumePlay();
		Assert.True(AudioController.IsPlaying("bgm_night"));
		csBGMManager.CompusionStopBGM();
	}

	[Fact]
	public void SettingsAreSavedEncrypted()
	{
		csPlayerSecure.GetInstance().SetString("PlayerName", "nabi");
		string stored = PlayerPrefs.GetString("PlayerName");
		Assert.NotEqual("", stored);
		Assert.DoesNotContain("nabi", stored);
		// The stored text is AES cipher text in Base64, so it differs from the plain Base64 of the
		// name.
		Assert.NotEqual(Convert.ToBase64String(Encoding.UTF8.GetBytes("nabi")), stored);
		Assert.Equal("nabi", csPlayerSecure.GetInstance().GetString("PlayerName"));

		Assert.Equal("", csPlayerSecure.GetInstance().GetString("NeverSaved"));
	}
}
