/*
 * Runs xUnit facts against the game's behaviours on the Unity stub: each sets static state, builds
 * objects, drives frames with MonoBehaviour.Tick where Update matters and asserts on active flags,
 * MP level or text. Flags such as FirstBonusLevelClicked stay set for later facts.
 */
#:package xunit.v3@4.0.3
#:project src/Game.csproj
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Game state is static: each test has its own levels.
public class JobTests
{
	/// <summary>
	/// Gives the button the level's name and passes the pointer object as the pointer behaviour's
	/// serialized field, returning the pointer for assertions.
	/// </summary>
	static GameObject LevelPointer(string level)
	{
		GameObject pointer = new("Pointer"), button = new(level);
		button.AddComponent<LevelButtonBehaviour>();
		button.AddComponent<LevelPointerBehaviour>(pointer);
		return pointer;
	}

	[Fact]
	public void LevelPointerShownForUntriedLevelWithRecord()
	{
		DataManager.Levels.Add(new LevelRecord { LevelName = "t1" });
		GameObject shown = LevelPointer("t1"), noRecord = LevelPointer("t2");
		MonoBehaviour.Tick();
		Assert.True(shown.activeSelf && !noRecord.activeSelf);
	}

	[Fact]
	public void BonusPointerShownUntilFirstBonusLevelClicked()
	{
		DataManager.Levels.Add(new LevelRecord { LevelName = "a___008" });
		DataManager.Levels.Add(new LevelRecord { LevelName = "BONUSS_1" });
		GameObject pointer = LevelPointer("BONUSS_1");
		MonoBehaviour.Tick();
		Assert.True(pointer.activeSelf);
		DataManager.FirstBonusLevelClicked = true;
		MonoBehaviour.Tick();
		Assert.False(pointer.activeSelf);
	}

	[Fact]
	public void MultiplayerPanelAndLevel()
	{
		DataManager.MultiplayerUnlocked = true;
		GameObject locked = new("Locked"), unlocked = new("Unlocked");
		new GameObject("Panel").AddComponent<MultiplayerPanelBehaviour>(locked, unlocked);
		Assert.True(unlocked.activeSelf && !locked.activeSelf);
		MultiplayerManager.Points = 420;
		MultiplayerManager.recalculateMPLevel = true;
		MonoBehaviour.Tick();
		// 420 points give 1 + 420 / 100 = 5, integer division dropping the 20.
		Assert.Equal(5, MultiplayerManager.MPLevel);
		Assert.False(MultiplayerManager.recalculateMPLevel);
	}

	[Fact]
	public void InGamePointerHiddenOutsideFirstLevel()
	{
		GameManager.levelInfo.LevelName = "a___002";
		// No Tick runs, so the object must already be inactive after AddComponent, meaning the
		// check happens in Awake or OnEnable.
		Assert.False(new GameObject("Pointer").AddComponent<PointerInGameBehaviour>().gameObject.activeSelf);
	}

	[Fact]
	public void LoadingScreenShowsRoundedProgress()
	{
		GameObject screen = new("Loading"), child = new("ProgressText");
		child.transform.parent = screen.transform;
		Text text = child.AddComponent<Text>();
		screen.AddComponent<StartLoadingBehaviour>().SetProgress(42.6f);
		// 42.6 rounds up to 43 in the expected text.
		Assert.Equal("Loading 43%", text.text);
	}
}
