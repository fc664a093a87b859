using UnityEngine;

public class csIntroController : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// Loads the main scene as soon as this scene starts.
		Application.LoadLevel("SceneMain");
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
