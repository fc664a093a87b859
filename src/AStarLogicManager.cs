using UnityEngine;
using System.Collections.Generic;

public class AStarLogicManager : MonoBehaviour
{
    private static AStarLogicManager _instance = null;

    void Awake()
    {
        // Keeps the manager alive across scene loads; Awake runs inside AddComponent, so this
        // applies before GetInstance returns.
        DontDestroyOnLoad(this.gameObject);
    }

    public static AStarLogicManager GetInstance()
    {
        if (_instance == null)
        {
            // Created lazily on the first call, and CustomInit then runs only once, on that first
            // creation.
            GameObject container = new GameObject("AStarLogicManager");
            container.AddComponent<AStarLogicManager>();

            _instance = container.GetComponent<AStarLogicManager>();

            _instance.CustomInit();
        }
        return _instance;
    }

    public void CustomInit()
    {
        
    }

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	}

    public static List<GameObject> GetAStarLogicPositoin(List<GameObject> _container)
    {
        
        return null;
    }
}
