/*
 * Lazily created singleton that installs the key array of csEncryptedPlayerPrefs and then forwards
 * string reads and writes to it.
 */
using UnityEngine;

public class csPlayerSecure {
	public csPlayerSecure() {
		// Replaces the shared static key array, so each construction resets the keys for every
		// caller.
		csEncryptedPlayerPrefs.keys = new string[5];
		csEncryptedPlayerPrefs.keys[0] = "KEY_PLACEHOLDER_0";
		csEncryptedPlayerPrefs.keys[1] = "KEY_PLACEHOLDER_1";
		csEncryptedPlayerPrefs.keys[2] = "KEY_PLACEHOLDER_2";
		csEncryptedPlayerPrefs.keys[3] = "KEY_PLACEHOLDER_3";
		csEncryptedPlayerPrefs.keys[4] = "KEY_PLACEHOLDER_4";
	}

	private static csPlayerSecure _instance = null;
	/// <summary>
	/// The first call builds the instance and so installs the keys; later calls return that same
	/// instance.
	/// </summary>
	public static csPlayerSecure GetInstance() {
		if( _instance == null )
		{
			_instance = new csPlayerSecure();
		}
		
		return _instance;
	}

	/// <summary>
	/// Only delegates, so writing through this instance uses whatever keys are currently in the
	/// shared array.
	/// </summary>
	public void SetString( string _key, string _value )
	{
		csEncryptedPlayerPrefs.SetString( _key, _value );
	}

	public string GetString( string _key )
	{
		return csEncryptedPlayerPrefs.GetString( _key );
	}
}
