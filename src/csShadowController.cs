using UnityEngine;

public class csShadowController : MonoBehaviour {

	public UISprite mSpriteComponent;

	int count = 0;
	// Use this for initialization
	void Start () {
		// Start replaces any sprite assigned in the inspector with the UISprite on this object, or
		// null if there is none.
		mSpriteComponent = gameObject.GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		

	}

	public void SetSpriteColor(Color _color){
		mSpriteComponent.color = _color;
	}
}
