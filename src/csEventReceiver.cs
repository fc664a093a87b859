/*
 * Base receiver whose virtual Listener does nothing unless a subclass overrides it.
 */
using UnityEngine;
using System.Collections.Generic;

public class csEventReceiver : MonoBehaviour {
	
    public virtual void Listener(string _tag = "", Dictionary<string, string> _info = null) {}
}
