using UnityEngine;

public class csQuestEventController : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

	}

	/// <summary>
	/// Empty hook that can be invoked by name, such as from a UI or animation event; calling it has
	/// no effect.
	/// </summary>
	public void Test()
	{
	}
	
	// Update is called once per frame
	void Update() {
	
	}
}
