/*
 * Empty Navigation-menu component that forces a PolygonCollider2D onto its object.
 */
using UnityEngine;

[RequireComponent(typeof(PolygonCollider2D))]
[AddComponentMenu("Navigation/Poly|Nav2D")]
public class PolyNav2D : MonoBehaviour {	
}
