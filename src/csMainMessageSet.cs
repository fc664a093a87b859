/*
 * Reads the stored BGM, effect and vibration options and, for each one equal to "N", fires
 * OffDefault on the matching button's Animator; any other value leaves that button alone.
 */
using UnityEngine;
using System.Collections.Generic;

public class csMainMessageSet : MonoBehaviour {
	/// <summary>
	/// Order matters: index 0 is BGM, 1 is effect, 2 is vibration, and each must exist with an
	/// Animator whenever its option is "N".
	/// </summary>
	public List<GameObject> mButtonObject = new List<GameObject> ();

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Setting ()
	{
		string bgm = csPlayerSecure.GetInstance().GetString ("BGM_AudioOption");
		string eff = csPlayerSecure.GetInstance ().GetString ("Effect_AudioOption");
		string vib = csPlayerSecure.GetInstance ().GetString ("VibrationOption");

		if( bgm == "N" )
		{
			Animator obj = mButtonObject[0].GetComponent<Animator>();
			obj.SetTrigger("OffDefault");
		}

		if( eff == "N" )
		{
			Animator obj = mButtonObject[1].GetComponent<Animator>();
			obj.SetTrigger("OffDefault");
		}

		if( vib == "N" )
		{
			Animator obj = mButtonObject[2].GetComponent<Animator>();
			obj.SetTrigger("OffDefault");
		}
	}
}
