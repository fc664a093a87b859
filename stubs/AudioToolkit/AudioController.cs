// Stand-in for the Audio Toolkit's AudioController: only the members that the game calls. No sound
// is made; it keeps the audio IDs now playing, each with the time that it started.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
	internal static Dictionary<string, float> playing = new Dictionary<string, float>();

	public static void Play(string _audioID)
	{
		playing[_audioID] = Time.time;
	}

	public static void Stop(string _audioID)
	{
		playing.Remove(_audioID);
	}

	public static bool IsPlaying(string _audioID)
	{
		return playing.ContainsKey(_audioID);
	}
}
