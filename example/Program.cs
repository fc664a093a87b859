// The start: plays the engine's part. It builds each scene's objects as the scene would hold them,
// runs frames with Engine.Frame() and prints one line for each thing it shows.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Korean item names and descriptions are printed below, so the console must write UTF-8.
		Console.OutputEncoding = System.Text.Encoding.UTF8;

		// The intro scene.
		new GameObject("Intro").AddComponent<csIntroController>();
		// This frame runs the intro controller's Start and then its Update; the level name shows
		// what those calls loaded.
		Engine.Frame();
		Console.WriteLine("Intro: level " + Application.loadedLevelName);

		// The options screen, with the music saved off.
		csPlayerSecure.GetInstance().SetString("BGM_AudioOption", "N");
		// The buttons are added after AddComponent has already run Awake, and before Setting()
		// reads them. The list order Music, Effects, Vibration is the order that SceneTests checks
		// against the saved options.
		csMainMessageSet options = new GameObject("Options").AddComponent<csMainMessageSet>();
		foreach (string name in new[] { "Music", "Effects", "Vibration" })
		{
			GameObject button = new GameObject(name);
			button.AddComponent<Animator>();
			options.mButtonObject.Add(button);
		}
		// Setting() sets the OffDefault trigger on the buttons whose option is saved as "N". The
		// stub Animator's GetBool reads that trigger back, so a button with no trigger prints on.
		options.Setting();
		foreach (GameObject button in options.mButtonObject)
			Console.WriteLine("Options: " + button.name + (button.GetComponent<Animator>().GetBool("OffDefault") ? " off" : " on"));

		// The loading screen.
		GameObject screen = new GameObject("Loading");
		csSceneLoadingProgress loading = screen.AddComponent<csSceneLoadingProgress>();
		loading.textScript = screen.AddComponent<UILabel>();
		// Application.Advance adds 0.25 to the load's progress each frame and sets the level on
		// the frame the progress reaches 1. The loop therefore prints one line per frame until
		// then, ending with the label at 75 and the level SceneGame.
		while (Application.loadedLevelName != "SceneGame")
		{
			Engine.Frame();
			Console.WriteLine("Loading: " + loading.textScript.text + "%, level " + Application.loadedLevelName);
		}

		// The game scene.
		csMapLinkedController links = new GameObject("MapLink").AddComponent<csMapLinkedController>();
		GameObject water = new GameObject("Water");
		Renderer renderer = water.AddComponent<Renderer>();
		water.AddComponent<csAnimateUVs>().mSpeed = 0.5f;
		GameObject shadow = new GameObject("Shadow");
		shadow.AddComponent<UISprite>();
		csShadowController shadowController = shadow.AddComponent<csShadowController>();
		List<GameObject> tiles = new List<GameObject>();
		// The nine tiles are added with x as the outer loop, so the list runs (0,0), (0,1), (0,2),
		// (1,0) and so on up to (2,2).
		for (int x = 0; x < 3; ++x)
		{
			for (int y = 0; y < 3; ++y)
			{
				GameObject tile = new GameObject("Tile");
				csTileInfo info = tile.AddComponent<csTileInfo>();
				info.mTileIndexX = x;
				info.mTileIndexY = y;
				tiles.Add(tile);
			}
		}
		// One frame gives the map links, the UV scroller and the shadow their Start and a first
		// Update before anything reads them.
		Engine.Frame();

		// A cell with no link throws KeyNotFoundException instead of returning null.
		csMapLinkedItem next = links.GetNextMapInfo("room_1", 9, 4);
		Console.WriteLine("Map link: room_1 (9, 4) -> " + next.mLinkedMapName + " (" + next.mLinkedPosition.x + ", " + next.mLinkedPosition.y + ")");
		PlayerItemInfo item = csItemTableController.GetInstance().GetItemInfoKey("item_2_18_matche");
		Console.WriteLine("Item: " + item.mItemName + " - " + item.mItemDesc);
		// The lookup works from either item of a pair, so matche finds the candle combination.
		MixItemInfo mix = csItemTableController.GetInstance().GetMixItemInfo(item.mItemKey);
		Console.WriteLine("Combine: " + mix.mItemKey + " + " + mix.mMixItemKey + " = " + mix.mResultItemKey + ", " + mix.mResultMessage);
		string route = "Route:";
		// The first tile is the start and the last is the goal; the route runs between them using
		// only cells that are in the list.
		foreach (GameObject tile in AStarLogicManager.GetAStarLogicPositoin(tiles))
			route += " (" + tile.GetComponent<csTileInfo>().mTileIndexX + ", " + tile.GetComponent<csTileInfo>().mTileIndexY + ")";
		Console.WriteLine(route);
		// The offset is Time.time times the speed on both axes, and Time.time has grown by 0.1
		// with every frame so far.
		Console.WriteLine("UV offset: " + renderer.material.mainTextureOffset.x + ", " + renderer.material.mainTextureOffset.y + " on " + renderer.sortingLayerName);
		shadowController.SetSpriteColor(new Color(0f, 0f, 0f, 0.5f));
		Console.WriteLine("Shadow alpha: " + shadow.GetComponent<UISprite>().color.a);
		// The stub's AddComponent adds PolyNav2D's required PolygonCollider2D first.
		Console.WriteLine("PolyNav2D collider: " + (new GameObject("Nav").AddComponent<PolyNav2D>().GetComponent<PolygonCollider2D>() != null));

		csBGMManager.PlayBGM("bgm_game");
		Console.WriteLine("BGM: " + csBGMManager.GetCurrentBgmKey() + (AudioController.IsPlaying("bgm_game") ? " playing" : " stopped"));
	}
}
