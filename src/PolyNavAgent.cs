/*
 * Empty component exposed only as an entry in the Navigation menu.
 */
using UnityEngine;

[AddComponentMenu("Navigation/PolyNavAgent")]
public class PolyNavAgent : MonoBehaviour {
}
