/*
 * Empty edit-mode Navigation component requiring a PolygonCollider2D on its object.
 */
using UnityEngine;

[AddComponentMenu("Navigation/PolyNavObstacle")]
[RequireComponent(typeof(PolygonCollider2D))]
[ExecuteInEditMode]
public class PolyNavObstacle : MonoBehaviour {  
}
