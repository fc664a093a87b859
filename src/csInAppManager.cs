using UnityEngine;

/// <summary>
/// Empty MonoBehaviour; Start and Update do nothing when attached.
/// </summary>
public class csInAppManager : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {

	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
