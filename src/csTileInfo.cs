using UnityEngine;

/// <summary>
/// The cell of a map tile, read by PathNode.
/// </summary>
public class csTileInfo : MonoBehaviour {
	public int mTileIndexX;
	public int mTileIndexY;
}
