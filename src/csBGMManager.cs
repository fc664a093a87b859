/*
 * Tracks one background-music key in static state and drives AudioController with it. PlayBGM
 * switches tracks, PauseTimer and ResumePlay toggle an enable flag while keeping the key, and
 * CompusionStopBGM stops the music and clears the key. Effects bypass this state entirely.
 */
using UnityEngine;

public class csBGMManager 
{
	private static string mCurrentPlaySound = string.Empty;
	private static bool mEnable = true;
	
	public static void PlayBGM(string _itemKey = "")
	{
		if(mCurrentPlaySound == _itemKey && AudioController.IsPlaying(mCurrentPlaySound))
			return;
		
		if(AudioController.IsPlaying(mCurrentPlaySound))
			AudioController.Stop(mCurrentPlaySound);
		
		// The key is stored even while disabled, so ResumePlay can start it later.
		mCurrentPlaySound = _itemKey;
		if(mEnable == false)
			return;
		
		AudioController.Play(mCurrentPlaySound);
	}
	
	public static void PauseTimer(float _time = 0)
	{
		mEnable = false;
		AudioController.Stop(mCurrentPlaySound);
	}
	
	public static void ResumePlay()
	{
		mEnable = true;
		if(mCurrentPlaySound != string.Empty)
			AudioController.Play(mCurrentPlaySound);
	}
	
	public static void CompusionStopBGM()
	{
		if(AudioController.IsPlaying(mCurrentPlaySound))
			AudioController.Stop(mCurrentPlaySound);
		mCurrentPlaySound = string.Empty;
	}
	
	public static void PlayEffect(string _itemKey)
	{
		AudioController.Play(_itemKey);
	}
	
	public static void StopEffect(string _itemkey)
	{
		AudioController.Stop(_itemkey);
	}
	
	public static string GetCurrentBgmKey()
	{
		return mCurrentPlaySound;
	}
}
