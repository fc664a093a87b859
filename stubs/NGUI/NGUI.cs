// Stand-in for NGUI's UILabel, UISprite, UISlider and Localization: only the members that the game
// calls. Nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISprite : MonoBehaviour
{
	public Color color;
}

public class UISlider : MonoBehaviour {}

public static class Localization
{
	/// <summary>
	/// The text for _key from the "key = value" lines of the TextAsset in the scene; an unknown
	/// key gives the key itself.
	/// </summary>
	public static string Get(string _key)
	{
		TextAsset asset = Object.FindObjectOfType(typeof(TextAsset)) as TextAsset;
		if (asset != null)
		{
			foreach (string line in asset.text.Split('\n'))
			{
				int split = line.IndexOf('=');
				if (split > 0 && line.Substring(0, split).Trim() == _key)
					return line.Substring(split + 1).Trim();
			}
		}
		return _key;
	}
}
