/*
 * Seeds the static game state with one untried level record named as the current level, sets 250
 * multiplayer points with a pending recalculation, builds objects carrying the game's behaviours,
 * runs one MonoBehaviour.Tick and prints the resulting active flags, MP level and progress text.
 */
#:project src/Game.csproj
using UnityEngine;
using UnityEngine.UI;

DataManager.Levels.Add(new LevelRecord { LevelName = "a___001" });
GameManager.levelInfo.LevelName = "a___001";
MultiplayerManager.Points = 250;
// When RecalculateLevel runs, 250 points give MP level 1 + 250 / 100 = 3 by integer division, and
// the flag is cleared.
MultiplayerManager.recalculateMPLevel = true;

GameObject pointer = new("Pointer"), button = new("a___001");
button.AddComponent<LevelButtonBehaviour>();
button.AddComponent<LevelPointerBehaviour>(pointer);
GameObject locked = new("Locked"), unlocked = new("Unlocked");
new GameObject("Panel").AddComponent<MultiplayerPanelBehaviour>(locked, unlocked);
GameObject inGame = new("PointerInGame");
inGame.AddComponent<PointerInGameBehaviour>();
GameObject loading = new("Loading"), progress = new("ProgressText");
progress.transform.parent = loading.transform;
Text text = progress.AddComponent<Text>();
loading.AddComponent<StartLoadingBehaviour>().SetProgress(42.6f);
MonoBehaviour.Tick();

Console.WriteLine($"pointers {pointer.activeSelf} {inGame.activeSelf}, unlocked panel {unlocked.activeSelf}, MP level {MultiplayerManager.MPLevel}, {text.text}");
