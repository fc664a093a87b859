/*
 * These tests check the pathfinding nodes and the A* search over tiles. PathNode takes its grid
 * cell from csTileInfo and its world position from the transform. It orders by estimatedCost,
 * clones with its own parent chain, and keeps one parent per tag. The search returns the route
 * from the first tile of the list to the last, or null.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PathTests
{
	static GameObject Tile(int _x, int _y)
	{
		GameObject tile = new GameObject("Tile");
		csTileInfo info = tile.AddComponent<csTileInfo>();
		info.mTileIndexX = _x;
		info.mTileIndexY = _y;
		// The world position is twice the cell, so cell (2, 3) sits at (4, 6). This lets the test
		// tell pos and mWorldPos apart.
		tile.transform.position = new Vector3(_x * 2f, _y * 2f, 0f);
		return tile;
	}

	[Fact]
	public void NodeTakesTileCellAndComparesByEstimate()
	{
		PathNode node = new PathNode(Tile(2, 3));
		Assert.Equal(new Vector2(2f, 3f), node.pos);
		Assert.Equal(new Vector2(4f, 6f), node.mWorldPos);

		PathNode other = new PathNode(Tile(0, 0));
		node.estimatedCost = 5f;
		other.estimatedCost = 3f;
		// Nodes compare by estimatedCost: 5 against 3 gives 1.
		Assert.Equal(1, node.CompareTo(other));
		Assert.Equal(-1, other.CompareTo(node));
	}

	[Fact]
	public void ClonedNodeGetsItsOwnParentChain()
	{
		PathNode node = new PathNode(Tile(1, 0));
		node.parent = new PathNode(Tile(0, 0));
		node.estimatedCost = 2f;
		// Clone copies the cost and makes a new parent node, which still refers to the same tile
		// GameObject.
		PathNode clone = node.Clone();
		Assert.Equal(2f, clone.estimatedCost);
		Assert.NotSame(node.parent, clone.parent);
		Assert.Same(node.parent.mGameObject, clone.parent.mGameObject);
	}

	[Fact]
	public void ParentContainerKeepsOneParentPerTag()
	{
		PathNode node = new PathNode(Tile(0, 0));
		PathNode second = new PathNode(Tile(0, 1));
		node.SetParentContainer("row", new PathNode(Tile(1, 0)));
		// Setting a tag again replaces its parent; removing the tag returns that parent once and
		// null after that. InitStartNode clears the tag's parent.
		node.SetParentContainer("row", second);
		Assert.Same(second, node.GetParentNodeForKey("row"));
		Assert.Same(second, node.RemoveParentForKey("row"));
		Assert.Null(node.RemoveParentForKey("row"));

		node.SetParentContainer("row", second);
		node.InitStartNode("row");
		Assert.Null(node.GetParentNodeForKey("row"));
	}

	[Fact]
	public void RouteGoesRoundTheWall()
	{
		// A 3 x 3 grid whose cells (1, 0) and (1, 1) are a wall.
		List<GameObject> tiles = new List<GameObject>();
		// Cells (1, 0) and (1, 1) are left out of the list, and that absence is what makes them a
		// wall.
		tiles.Add(Tile(0, 0));
		foreach (int[] cell in new[] { new[] { 1, 2 }, new[] { 0, 1 }, new[] { 2, 2 }, new[] { 0, 2 }, new[] { 2, 1 } })
			tiles.Add(Tile(cell[0], cell[1]));
		// The last tile in the list is the goal.
		tiles.Add(Tile(2, 0));

		List<string> cells = AStarLogicManager.GetAStarLogicPositoin(tiles).ConvertAll(tile =>
			tile.GetComponent<csTileInfo>().mTileIndexX + "," + tile.GetComponent<csTileInfo>().mTileIndexY);
		Assert.Equal(new[] { "0,0", "0,1", "0,2", "1,2", "2,2", "2,1", "2,0" }, cells);
	}

	[Fact]
	public void UnreachableGoalGivesNull()
	{
		// Only the diagonal neighbour is listed, and the result is null, so the search takes no
		// diagonal step.
		Assert.Null(AStarLogicManager.GetAStarLogicPositoin(new List<GameObject> { Tile(0, 0), Tile(1, 1) }));
		Assert.Same(AStarLogicManager.GetInstance(), AStarLogicManager.GetInstance());
	}
}
