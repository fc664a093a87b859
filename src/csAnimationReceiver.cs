using UnityEngine;

public class csAnimationReceiver : MonoBehaviour {
	public	csEventReceiver	mListener;
	public	string			mTag = string.Empty;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Handler for animation events; forwards mTag to mListener, and does nothing when no listener
	/// is assigned.
	/// </summary>
	public void AnimationEventType ()
	{
		if( mListener != null )
			mListener.Listener( mTag );
	}
}
