/*
 * Represents one grid tile as a pathfinding node. The constructor takes the tile index from the
 * tile's csTileInfo component and the world position from its transform. Nodes sort by
 * estimatedCost through CompareTo, so the lowest-cost nodes come first. A string-keyed parent map
 * lets several searches record separate parents for the same node, and those parents can be set,
 * read, cleared or removed by key.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PathNode : IComparable
{
	public Vector2 pos;//타일 상의 인덱스
	public float estimatedCost;
	public PathNode parent;
	public GameObject mGameObject;//코스트를 타일에서 관리하므로 타일의 참조를 가지고 있는다.
	public Vector2 mWorldPos;//게임 세상에서의 절대적 위치

	public List<int> links = new List<int>();
	public List<PathNode> nodeLinks = new List<PathNode>();//현재 노드에 연결 가능한 노드 리스트
	public float cost = 1.0f;//최대 코스트

	//부모 노드들을 키:RowTag, 값:PathNode로 가진다.
	public Dictionary<string, PathNode> mParentContainer = new Dictionary<string, PathNode>();

    public PathNode(GameObject _gameObject)
	{
		mGameObject = _gameObject;
		csTileInfo tileInfo = _gameObject.GetComponent<csTileInfo>();
		pos = new Vector2(tileInfo.mTileIndexX, tileInfo.mTileIndexY);
		mWorldPos = new Vector2(mGameObject.transform.position.x, mGameObject.transform.position.y);
	}

	/// <summary>
	/// Returns -1, 1 or 0 as this estimatedCost is lower, higher or equal; obj must be a PathNode,
	/// since a failed cast leaves otherNode null.
	/// </summary>
	public int CompareTo(object obj)
	{
		PathNode otherNode = obj as PathNode;
		if(estimatedCost < otherNode.estimatedCost)
			return -1;
		else if(estimatedCost > otherNode.estimatedCost)
			return 1;
		else	
			return 0;
	}

	public PathNode Clone()
	{
    	PathNode newNode = new PathNode(mGameObject);
		newNode.cost = cost;
		newNode.estimatedCost = estimatedCost;
		

		// The parent chain is cloned recursively, so the copy gets its own ancestors.
		if(parent != null)
			newNode.parent = parent.Clone();

		foreach(int link in links)
		{
			newNode.links.Add(link);
		}

		// Linked nodes and keyed parents are shared with the original, not cloned.
		foreach(PathNode link in nodeLinks)
		{
			newNode.nodeLinks.Add(link);
		}

		foreach(string key in mParentContainer.Keys)
		{
			PathNode node = mParentContainer[key];
			newNode.mParentContainer.Add(key, node);
		}

		newNode.mGameObject = mGameObject;

		return newNode;
	}

	public void SetParentContainer(string _tagKey, PathNode _node)
	{
		if(mParentContainer.ContainsKey(_tagKey))
		{
			mParentContainer[_tagKey] = _node;
		}
		else
		{
			mParentContainer.Add(_tagKey,_node);
		}
	}

	public void InitStartNode(string _tagKey)
	{
		if(mParentContainer.ContainsKey(_tagKey))
		{
			mParentContainer.Remove(_tagKey);
		}
	}

	public PathNode GetParentNodeForKey(string _tagKey)
	{
		if(mParentContainer.ContainsKey(_tagKey))
		{
			return mParentContainer[_tagKey];
		}
		return null;
	}

	public PathNode RemoveParentForKey(string _tagKey)
	{
		if(mParentContainer.ContainsKey(_tagKey))
		{
			PathNode node = mParentContainer[_tagKey];
			mParentContainer.Remove(_tagKey);
			return node;
		}
		return null;
	}
}
