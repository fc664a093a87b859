/*
 * These tests drive the game's scene scripts through the stub frame loop. They cover the intro and
 * the loading screen, the saved options, the animation events, the UV scroll, the ellipse maths,
 * the shadow colour and the navigation colliders.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The game's scripts share static state (singletons, the stand-in scene).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// This class records the last tag it hears, so a test can check what reached the listener.
/// </summary>
public class TagListener : csEventReceiver
{
	public string mHeard;

	public override void Listener(string _tag = "", Dictionary<string, string> _info = null)
	{
		mHeard = _tag;
	}
}

public class SceneTests
{
	[Fact]
	public void IntroLoadsSceneMainOnFirstFrame()
	{
		new GameObject("Intro").AddComponent<csIntroController>();
		Engine.Frame();
		Assert.Equal("SceneMain", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingScreenShowsPercentUntilSceneGame()
	{
		GameObject screen = new GameObject("Loading");
		csSceneLoadingProgress loading = screen.AddComponent<csSceneLoadingProgress>();
		loading.textScript = screen.AddComponent<UILabel>();
		List<string> shown = new List<string>();
		for (int i = 0; i < 5; ++i)
		{
			Engine.Frame();
			shown.Add(loading.textScript.text);
		}
		// The first frame's Start runs the load to its first yield at 0. Engine.Frame resumes only
		// the coroutines that existed when the frame began, so later frames show 25, 50 and 75. On
		// the fifth frame the progress reaches 1, the level becomes SceneGame, and the label keeps
		// 75.
		Assert.Equal(new[] { "0", "25", "50", "75", "75" }, shown);
		Assert.Equal("SceneGame", Application.loadedLevelName);

		// A second load ends at once.
		Assert.False(loading.StartLoad("SceneMain").MoveNext());
	}

	[Fact]
	public void OptionsTurnOffOnlyButtonsSavedAsN()
	{
		csPlayerSecure.GetInstance().SetString("BGM_AudioOption", "N");
		// Only an uppercase "N" turns a button off; "n" does not.
		csPlayerSecure.GetInstance().SetString("Effect_AudioOption", "n");
		csMainMessageSet options = new GameObject("Options").AddComponent<csMainMessageSet>();
		for (int i = 0; i < 3; ++i)
		{
			GameObject button = new GameObject("Button");
			button.AddComponent<Animator>();
			options.mButtonObject.Add(button);
		}
		options.Setting();
		Assert.True(options.mButtonObject[0].GetComponent<Animator>().GetBool("OffDefault"));
		Assert.False(options.mButtonObject[1].GetComponent<Animator>().GetBool("OffDefault"));
		Assert.False(options.mButtonObject[2].GetComponent<Animator>().GetBool("OffDefault"));
	}

	[Fact]
	public void AnimationEventHandsTagToListener()
	{
		GameObject obj = new GameObject("Animated");
		csAnimationReceiver receiver = obj.AddComponent<csAnimationReceiver>();
		receiver.mTag = "door_open";
		// With no listener set, the call must pass without effect.
		receiver.AnimationEventType();

		TagListener listener = obj.AddComponent<TagListener>();
		receiver.mListener = listener;
		receiver.AnimationEventType();
		Assert.Equal("door_open", listener.mHeard);
	}

	[Fact]
	public void AnimateUVsScrollsWithTime()
	{
		GameObject obj = new GameObject("Water");
		Renderer renderer = obj.AddComponent<Renderer>();
		obj.AddComponent<csAnimateUVs>().mSpeed = 0.5f;
		Engine.Frame();
		Assert.Equal("Foreground", renderer.sortingLayerName);
		// Time.time adds up over every frame of the whole run, so the expected offset is worked
		// out from it rather than given as a number.
		Assert.Equal(new Vector2(Time.time * 0.5f, Time.time * 0.5f), renderer.material.mainTextureOffset);
	}

	[Fact]
	public void EllipsePositions()
	{
		// 90 degrees is π/2, about 1.5708.
		Assert.Equal(1.5708f, csEtcFuncController.DegreeToRadian(90f), 4);
		// At 90 degrees the cosine term vanishes, so x stays at 1 and y reaches 3.
		Vector2 pos = csEtcFuncController.GetCirclePos(90f, 3f, 2f, 1f, 1f);
		Assert.Equal(1f, pos.x, 4);
		Assert.Equal(3f, pos.y, 4);
	}

	[Fact]
	public void ShadowColoursItsSprite()
	{
		GameObject obj = new GameObject("Shadow");
		UISprite sprite = obj.AddComponent<UISprite>();
		csShadowController shadow = obj.AddComponent<csShadowController>();
		// One frame first runs the controller's Start.
		Engine.Frame();
		Color color = new Color(0f, 0f, 0f, 0.5f);
		shadow.SetSpriteColor(color);
		Assert.Equal(color, sprite.color);
	}

	[Fact]
	public void NavigationComponentsAddTheirColliders()
	{
		Assert.NotNull(new GameObject("Nav").AddComponent<PolyNav2D>().GetComponent<PolygonCollider2D>());
		Assert.NotNull(new GameObject("Obstacle").AddComponent<PolyNavObstacle>().GetComponent<PolygonCollider2D>());
		// The agent gets no collider, while the map and the obstacle get theirs from
		// RequireComponent.
		Assert.Null(new GameObject("Agent").AddComponent<PolyNavAgent>().GetComponent<PolygonCollider2D>());
	}
}
