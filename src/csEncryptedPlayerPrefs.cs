using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Keeps strings in PlayerPrefs encrypted with AES, as Base64; the AES key and IV are derived from
/// keys, which csPlayerSecure sets.
/// </summary>
public class csEncryptedPlayerPrefs {
	public static string[] keys;

	public static void SetString(string _key, string _value)
	{
		using (Aes aes = CreateAes())
		{
			byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(_value), aes.IV);
			PlayerPrefs.SetString(_key, Convert.ToBase64String(cipher));
		}
	}

	/// <summary>
	/// A key never set gives "".
	/// </summary>
	public static string GetString(string _key)
	{
		string stored = PlayerPrefs.GetString(_key);
		if (stored == "")
			return "";

		using (Aes aes = CreateAes())
		{
			return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(stored), aes.IV));
		}
	}

	static Aes CreateAes()
	{
		byte[] secret = Encoding.UTF8.GetBytes(string.Join("|", keys));
		Aes aes = Aes.Create();
		aes.Key = SHA256.HashData(secret);
		aes.IV = MD5.HashData(secret);
		return aes;
	}
}
