/*
 * Holds one link's destination map name and its position there.
 */
using UnityEngine;

public class csMapLinkedItem {

	public string mLinkedMapName;
	public Vector2 mLinkedPosition = Vector2.zero;
	
}
