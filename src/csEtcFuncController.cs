/*
 * Static helpers that convert degrees to radians and place points on an ellipse.
 */
using UnityEngine;

public class csEtcFuncController {

	public static float DegreeToRadian(float _degree){
		// 90 degrees gives about 1.5708.
		return( _degree * Mathf.Deg2Rad );
	}

	public static Vector2 GetCirclePos(float _degree, float _wradius, float _hradius, float _cx, float _cy){
		
		float posRadian = DegreeToRadian(_degree);
		
		// Angle 0 gives (_cx + _wradius, _cy); 90 degrees gives about (_cx, _cy + _hradius).
		float x1 = _cx + (_wradius * Mathf.Cos(posRadian));
		float y1 = _cy + (_hradius * Mathf.Sin(posRadian));
		
		return new Vector2(x1, y1);
	}
}
