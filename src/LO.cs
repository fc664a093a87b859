using UnityEngine;

/// <summary>
/// Short access to the game's Korean texts.
/// </summary>
public class LO
{
	public static string SysString(string _key)
	{
		return csLocalizationManager.GetInstance().GetCurrentKorean(_key);
	}
}
