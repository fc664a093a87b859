using UnityEngine;

public class csAnimateUVs : MonoBehaviour {
	public float mSpeed;	// 이미지 애니메이션(UV) 속도

	// Use this for initialization
	void Start () {
		GetComponent<Renderer> ().sortingLayerName = "Foreground";
	}

	// Update is called once per frame
	private void Update() {
		// Offset grows with time on both axes, so at mSpeed 0.5 and two seconds it is (1, 1);
		// wrapping depends on the texture's wrap mode.
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2( (Time.time * mSpeed), (Time.time * mSpeed) );
	}
}
