/*
 * Gameplay scripts outside the level flow are checked one by one: sound switches and music,
 * sharing, the shark's controls, the progress bar, moving scenery and the effects viewer. Each
 * test builds its objects, feeds input through Input mouse buttons, touches and keys or through
 * trigger entries, steps frames and reads positions, animations, GUI draws, audio state or the
 * opened URL. Most expected numbers are a speed times scaled seconds, worked out beside the
 * assertion.
 */
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
	[Fact]
	public void SoundFlagIconsVolumeAndMusicStayInStep()
	{
		GameObject on = Obj("On");
		GameObject off = Obj("Off");
		SoundsToggle toggle = new GameObject("Toggle").AddComponent<SoundsToggle>();
		OffSounds mute = Add<OffSounds>();
		OnSounds unmute = Add<OnSounds>();
		toggle.On = mute.On = unmute.On = on;
		toggle.Off = mute.Off = unmute.Off = off;
		Engine.Frame(0.1f);
		// The Off icon shows while sounds are on; muting swaps the icons, sets
		// SoundsToggle.SoundsOff and pauses AudioListener, and unmuting undoes all three.
		Assert.True(off.active && !on.active);
		Tap(mute);
		Music music = Add<Music>();
		Engine.Frame(0.1f);
		Assert.True(on.active && !off.active && SoundsToggle.SoundsOff && AudioListener.pause);
		Tap(unmute);
		Add<Music>();
		Engine.Frame(0.1f);
		Assert.True(off.active && !on.active && !SoundsToggle.SoundsOff && !AudioListener.pause);
		Tap(Add<SoundsOFF>());
		Assert.Equal(0f, AudioListener.volume);
		Tap(Add<SoundsON>());
		Assert.Equal(1f, AudioListener.volume);
		// The music waits for GameManager.StartGame before it plays.
		Assert.False(music.audio.isPlaying);
		GameManager.StartGame = true;
		Engine.Frame(0.1f);
		Assert.True(music.audio.isPlaying);
		// One frame with the shark dead in slow motion stops the music, and it stays stopped after
		// both values are put back.
		Die.SharkStatus = false;
		Time.timeScale = 0.3f;
		Engine.Frame(0.1f);
		Die.SharkStatus = true;
		Time.timeScale = 1f;
		Engine.Frame(0.1f);
		Assert.False(music.audio.isPlaying);
		// WaterManager plays SeaSound as its clip, but one added while timeScale is 0 stays
		// silent.
		WaterManager sea = new GameObject("Sea").AddComponent<WaterManager>();
		sea.SeaSound = new AudioClip();
		Engine.Frame(0.1f);
		Assert.True(sea.audio.isPlaying);
		Assert.Same(sea.SeaSound, sea.audio.clip);
		Time.timeScale = 0f;
		WaterManager paused = new GameObject("Sea").AddComponent<WaterManager>();
		Engine.Frame(0.1f);
		Assert.False(paused.audio.isPlaying);
	}

	[Fact]
	public void ShareButtonsSendTheLevelAndTheTriesEscaped()
	{
		PlayerPrefs.SetInt("Tries", 5);
		Add<GameManager>();
		FacebookShare facebook = Add<FacebookShare>();
		TwitterShare twitter = Add<TwitterShare>();
		facebook.level = twitter.level = 3;
		Engine.Frame(0.1f);
		string text = System.Uri.EscapeDataString("I won the Level  3 on Shark-it, with 5 Attempts! Can you play better than me?");
		Tap(facebook);
		Assert.StartsWith("http://www.facebook.com/dialog/feed?app_id=", Application.openedURL);
		Assert.Contains("&description=" + text + "&", Application.openedURL);
		Tap(twitter);
		// The tweet text is followed by an escaped space and the escaped site address.
		Assert.Equal("https://twitter.com/intent/tweet?text=" + text + "%20www.gamestudio.example%2Fshark-it%2F", Application.openedURL);
	}

	[Fact]
	public void HoldingRisesReleasingSinksTheStopsHoldItAndLightZonesLightIt()
	{
		GameObject shark = Shark();
		SharkController controller = shark.AddComponent<SharkController>();
		GameObject up = Add<UpStop>().gameObject;
		GameObject down = Add<DownStop>().gameObject;
		GameObject lightUp = Add<LightUp>().gameObject;
		GameObject lightDown = Add<Lightdown>().gameObject;
		Engine.Frame(0.5f);
		// Released, the shark sinks 1 unit a second, to -0.5 after half a second; held, it climbs
		// 4 a second, from -0.5 to 1.5.
		Assert.Equal(-0.5f, shark.transform.position.y);
		Input.PressMouseButton(0);
		Engine.Frame(0.5f);
		Assert.Equal(1.5f, shark.transform.position.y);
		Assert.Equal("SharkUp", shark.animation.playing);
		// Inside UpStop the held shark is brought down to 1; released inside DownStop it stays at
		// 1.
		Enter(up, shark);
		Engine.Frame(0.5f);
		Assert.Equal(1f, shark.transform.position.y);
		Enter(up, shark, "OnTriggerExit");
		Input.ReleaseMouseButton(0);
		Enter(down, shark);
		Engine.Frame(0.5f);
		Assert.Equal(1f, shark.transform.position.y);
		Enter(lightUp, shark);
		Engine.Frame(0.5f);
		// LightUp raises the light to 0.0625 in half a second; Lightdown brings it back to 0.
		Assert.Equal(0.0625f, shark.light.intensity);
		Enter(lightDown, shark);
		Engine.Frame(0.5f);
		Assert.Equal(0f, shark.light.intensity);
	}

	[Fact]
	public void SwipesAndButtonsJumpOrDiveAndAfterAWinTheSharkEscapes()
	{
		SharkMovement shark = Add<SharkMovement>();
		shark.gameObject.AddComponent<Rigidbody>();
		Dive dive = Add<Dive>();
		// A touch that begins makes the shark dive; moving it 100 pixels up makes it jump, with
		// the Jump animation at speed 2.5.
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(0f, 100f) } };
		Engine.Frame(0.5f);
		Assert.Equal("Dive", shark.animation.playing);
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved, position = new Vector2(0f, 200f) } };
		Engine.Frame(0.5f);
		Assert.Equal("Jump", shark.animation.playing);
		Assert.Equal(2.5f, shark.animation["Jump"].speed);
		// With touches cleared the mouse decides: button 0 dives, also playing SharkDive on Dive,
		// and button 1 jumps.
		Input.touches = new Touch[0];
		Input.PressMouseButton(0);
		Engine.Frame(0.01f);
		Assert.Equal("Dive", shark.animation.playing);
		Assert.Equal("SharkDive", dive.animation.playing);
		Input.PressMouseButton(1);
		Engine.Frame(0.5f);
		Assert.Equal("Jump", shark.animation.playing);
		// After a win time runs for four seconds and stops in the fifth, with the shark pushed by
		// a force of 15 along x.
		WinGame.SharkMove = true;
		Engine.Frame(1f, 4);
		Assert.Equal(1f, Time.timeScale);
		Engine.Frame(1f);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(15f, shark.rigidbody.force.x);
	}

	[Fact]
	public void BarFillsWhilePlayingTriesShowAtLeastOneAndTheSpinnerTurnsWhileLoading()
	{
		Add<GameManager>();
		ProgressBar bar = Add<ProgressBar>();
		bar.progressBarEmpty = new Texture2D();
		bar.progressBarFull = new Texture2D();
		tries label = new GameObject("Tries").AddComponent<GUIText>().gameObject.AddComponent<tries>();
		LoadingSpinner spinner = Add<LoadingSpinner>();
		Engine.Frame(0.5f);
		// With no tries saved the label still shows 1, and nothing is drawn before the game
		// starts.
		Assert.Equal("1", label.guiText.text);
		Assert.Empty(GUI.drawn);
		GameManager.StartGame = true;
		// 61 half-second frames are 30.5 s, leaving the bar just short of full; the second texture
		// drawn is the full bar, its width 60 times progress.
		Engine.Frame(0.5f, 61);
		Assert.InRange(bar.progress, 0.99f, 0.995f);
		Assert.Equal(2, GUI.drawn.Count);
		Assert.Equal(60f * bar.progress, GUI.drawn[1].rect.width, 3);
		Engine.Frame(0.25f);
		Assert.Equal(1f, bar.progress, 4);
		// On level 6 the bar is not drawn and the loading spinner is; after one second it has
		// turned to -300.
		bar.loadedLevel = 6;
		spinner.loading = true;
		Engine.Frame(0.5f, 2);
		Assert.Same(spinner.loadingTexture, Assert.Single(GUI.drawn).texture);
		Assert.Equal(-300f, GUI.drawn[0].angle);
		bar.loadedLevel = 1;
		// Endoflevel hides the bar, and a spinner that is not loading draws nothing.
		WinGame.Endoflevel = true;
		spinner.loading = false;
		Engine.Frame(0.5f);
		Assert.Empty(GUI.drawn);
	}

	[Fact]
	public void SceneryMovesAtItsSpeedPerScaledSecondAndTheSubmarineTurnsAndAppears()
	{
		Component[] movers = { Add<ObstaclesController>(), Add<CloudsMove>(), Add<BigIslandMove>(), Add<BulletEndPointMove>() };
		foreach (Component mover in movers)
		{
			mover.GetType().GetField("speed").SetValue(mover, 2f);
		}
		ParticleMove particles = Add<ParticleMove>();
		ScrollScript water = Add<ScrollScript>();
		water.speed = 0.25f;
		AnimationSpin spin = Add<AnimationSpin>();
		SubMarineController submarine = Add<SubMarineController>();
		submarine.speed = 1f;
		Time.timeScale = 0.5f;
		// At half speed, four one-second frames are 2 scaled seconds, and speed 2 moves each mover
		// 4 units to the left.
		Engine.Frame(1f, 4);
		foreach (Component mover in movers)
		{
			Assert.Equal(-4f, mover.transform.position.x);
		}
		// Reads Engine's private routines list by reflection and expects exactly one coroutine
		// running; a renamed field makes GetField return null and this line throw.
		Assert.Single((System.Collections.IList)typeof(Engine).GetField("routines", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null));
		Assert.Equal(-0.4f, particles.transform.position.z, 5);
		Assert.Equal(0.375f, water.renderer.material.mainTextureOffset.x);
		Assert.True(spin.animation.isPlaying);
		// Speed 1 for 2 scaled seconds lifts the submarine to 2; after UpStop it goes down 0.5 in
		// the next half scaled second.
		Assert.Equal(2f, submarine.transform.position.y);
		Enter(submarine.gameObject, Obj("UpStop"));
		Engine.Frame(1f);
		Assert.Equal(1.5f, submarine.transform.position.y);
		StartSubMarine trigger = Add<StartSubMarine>();
		trigger.SubMarine = submarine.gameObject;
		// StartSubMarine hides the submarine until the shark enters its trigger.
		Engine.Frame(1f);
		Assert.False(submarine.active);
		Enter(trigger.gameObject, Shark());
		Assert.True(submarine.active);
	}

	[Fact]
	public void EffectsViewerStepsThroughTheEffectsWrappingAndSpawnsOne()
	{
		ShowAllEffect viewer = new GameObject("Viewer").AddComponent<ShowAllEffect>();
		viewer.Text1 = new GameObject("Label").AddComponent<GUIText>();
		// Each of the 52 names gets a prefab carrying DestroyEffect, placed at the same index in
		// Effect.
		for (int n = 0; n < 52; n++)
		{
			GameObject effect = Engine.Prefab(viewer.EffectName[n]);
			effect.AddComponent<DestroyEffect>();
			viewer.Effect[n] = effect.transform;
		}
		Engine.Frame(0.1f);
		Assert.Equal("1:BlueBall", viewer.Text1.text);
		// Z steps back, wrapping from 1 to 52, and X steps forward, wrapping from 52 to 1; after
		// each step the only copy left is the newly spawned one.
		foreach ((KeyCode key, string label, string spawned) in new[] { (KeyCode.Z, "52:Swamp", "Swamp"), (KeyCode.X, "1:BlueBall", "BlueBall"), (KeyCode.X, "2:DeadBall", "DeadBall") })
		{
			Input.PressKey(key);
			Engine.Frame(0.1f, 2);
			Assert.Equal(label, viewer.Text1.text);
			Assert.Equal(spawned + "(Clone)", Assert.Single(Engine.objects, o => o.name.EndsWith("(Clone)")).name);
		}
		GameObject shown = Find("DeadBall(Clone)");
		// C spawns the shown effect again as a new object, which is once more the only copy.
		Input.PressKey(KeyCode.C);
		Engine.Frame(0.1f, 2);
		Assert.NotSame(shown, Assert.Single(Engine.objects, o => o.name.EndsWith("(Clone)")));
	}
}
