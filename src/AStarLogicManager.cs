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

    /// <summary>
    /// A* over the tiles of _container, from the first to the last: the tiles of the route in
    /// order, both ends included, or null when the last can't be reached.
    /// </summary>
    public static List<GameObject> GetAStarLogicPositoin(List<GameObject> _container)
    {
        List<PathNode> nodes = new List<PathNode>();
        foreach (GameObject tile in _container)
            nodes.Add(new PathNode(tile));

        // Tiles whose cells differ by one in x or in y are linked.
        foreach (PathNode node in nodes)
        {
            foreach (PathNode other in nodes)
            {
                if (Mathf.Abs(node.pos.x - other.pos.x) + Mathf.Abs(node.pos.y - other.pos.y) == 1)
                    node.nodeLinks.Add(other);
            }
        }

        PathNode start = nodes[0];
        PathNode goal = nodes[nodes.Count - 1];
        start.cost = 0;
        List<PathNode> open = new List<PathNode>();
        List<PathNode> closed = new List<PathNode>();
        open.Add(start);

        while (open.Count > 0)
        {
            PathNode node = open[0];
            open.RemoveAt(0);
            if (node == goal)
            {
                List<GameObject> route = new List<GameObject>();
                for (; node != null; node = node.parent)
                    route.Insert(0, node.mGameObject);
                return route;
            }
            closed.Add(node);

            foreach (PathNode link in node.nodeLinks)
            {
                float cost = node.cost + 1;
                if (closed.Contains(link) || (open.Contains(link) && link.cost <= cost))
                    continue;

                // Route cost so far plus the Manhattan distance left to the goal.
                link.cost = cost;
                link.estimatedCost = cost + Mathf.Abs(link.pos.x - goal.pos.x) + Mathf.Abs(link.pos.y - goal.pos.y);
                link.parent = node;
                if (!open.Contains(link))
                    open.Add(link);
            }
            open.Sort();
        }
        return null;
    }
}
