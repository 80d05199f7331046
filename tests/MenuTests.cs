/*
 * Runs the menu, progress, slideshow, pause and audio scripts through host command text and checks
 * what they print, which objects and GUITextures end up on, PlayerPrefs and Time.timeScale. Each
 * test writes its scenes as text, loads one, then advances frames or seconds and clicks or types
 * at screen points. Run returns only the output since its last call, and a Run with no load keeps
 * acting on the scene already open.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void LockMenusOpenSavedLevels()
	{
		// SavedLevel2 stays unset, so level 2 can open only through level 1's value.
		PlayerPrefs.SetInt("SavedLevel1", 1);
		PlayerPrefs.SetInt("SavedLevel3", 3);
		// Level 1 done opens level 2, though SavedLevel2 is missing; a click on locked level 4 loads nothing.
		var log = Run(LockMenu("select", "LevelSelectLock", 4, false) + LockMenu("menu", "MenuLevelLock", 3, true) + "load select\nframes 1\nclick 400 100\nframes 1");
		Assert.DoesNotContain("l4splash", log);
		Assert.True(Get<GUITexture>("u1").enabled && Get<GUITexture>("u2").enabled && Get<GUITexture>("u3").enabled && Get<GUITexture>("k4").enabled);
		// Level 4 is the only locked one: its unlocked texture is off and its locked texture is
		// on.
		Assert.False(Get<GUITexture>("k2").enabled || Get<GUITexture>("k3").enabled || Get<GUITexture>("u4").enabled);
		Assert.True(On("level1collider") && On("level2collider") && On("level3collider"));
		Assert.False(On("level4collider"));
		// With no load, the click goes to the select scene still open, where a level loads its
		// splash scene.
		Assert.Contains("level l2splash", Run("click 200 100\nframes 1"));
		Assert.Contains("level l3splash", Run("load select\nframes 2\nclick 300 100\nframes 1"));
		// Here the menu lock loads levels by their plain name, and its level 3 stays shut while
		// level 2 opens.
		log = Run("load menu\nframes 1\nclick 300 100\nframes 1\nclick 200 100\nframes 1");
		Assert.DoesNotContain("level level3", log);
		Assert.Contains("level level2", log);
	}

	[Fact]
	public void ResetClearsProgress()
	{
		// Scene a holds ProgressReset and scene b holds PlayerPrefsReset; loading either must
		// empty both int and string keys.
		Run("scene a\nobject o\nadd o ProgressReset\nend\nscene b\nobject o\nadd o PlayerPrefsReset\nend\n");
		foreach (var scene in new[] { "a", "b" })
		{
			PlayerPrefs.SetInt("SavedLevel2", 2);
			PlayerPrefs.SetString("PlayerName", "Ann");
			Run($"load {scene}\nframes 2");
			Assert.Empty(PlayerPrefs.saved);
		}
	}

	[Fact]
	public void PlayerNameIsSavedAndChecked()
	{
		Run("scene s\nobject form\nadd form UserNameForm\nend\nload s\nframes 1");
		// Before any name is saved, the check at 30,130 prints nothing.
		Assert.Equal("", Run("type 30 100 Ann\nclick 30 130\nframes 1"));
		// Typing at 30,30 and clicking 30,60 stores the name and prints saved.
		Assert.Equal("saved\n", Run("type 30 30 Ann\nclick 30 60\nframes 1"));
		Assert.Equal("Ann", PlayerPrefs.GetString("PlayerName"));
		// Once Ann is stored, a check with no new typing gives new user, and typing Bob gives He
		// played.
		Assert.Equal("new user\n", Run("click 30 130\nframes 1"));
		Assert.Equal("He played\n", Run("type 30 100 Bob\nclick 30 130\nframes 1"));
	}

	[Theory]
	[InlineData("MainMenuThumbnails", 200, 100, "level bmmain menu")]
	[InlineData("MainMenuThumbnails", 200, 250, "level loadersplash")]
	[InlineData("LevelSelectThumbnails", 200, 100, "level level lock menu")]
	[InlineData("LevelSelectThumbnails", 200, 260, "level mainmenusplash")]
	[InlineData("DeveloperLinkMenu", 200, 100, "url https://")]
	[InlineData("DeveloperLinkMenu", 200, 250, "level mainmenusplash")]
	[InlineData("SceneLaunchButton", 400, 60, "level 420wp")]
	public void MenuButtonsLoadTheirScenes(string script, float x, float y, string expected) => Clicked(script, x, y, expected);

	[Theory]
	[InlineData("menu1", 10, 10, "url http://wallpapers.example/photos/0400.jpg")]
	[InlineData("menu1", 130, 160, "url http://wallpapers.example/art/wallpaper2.png")]
	[InlineData("menu1", 260, 310, "url http://wallpapers.example/classic/wallpaper3.jpg")]
	[InlineData("menu1", 700, 100, "level main menu")]
	[InlineData("menu2", 510, 160, "url http://wallpapers.example/art/wallpaper5.png")]
	[InlineData("menu2", 650, 10, "level main menu")]
	[InlineData("menu3", 380, 310, "url http://wallpapers.example/photos/0399.jpg")]
	public void GalleryOpensWallpapers(string script, float x, float y, string expected) => Clicked(script, x, y, expected);

	/// <summary>
	/// Loads a scene whose only object carries the script and clicks once. The second printed line
	/// must start with the expected text; if fewer than two lines were printed, the index throws
	/// and the row fails.
	/// </summary>
	void Clicked(string script, float x, float y, string expected)
	{
		var log = Run($"scene s\nobject o\nadd o {script}\nend\nload s\nframes 1\nclick {x} {y}\nframes 1");
		Assert.StartsWith(expected, log.Split('\n')[1]);
	}

	[Fact]
	public void SlideshowsShowEachImageThenLoad()
	{
		Run("""
			scene splash
			object show
			add show SplashSlideshow image1=i1 image2=i2 image3=i3 image4=i4
			add show Renderer
			object anim
			add anim TextureAnimator image1=t1 image2=t2 image3=t3 image4=t4 image5=t5 image6=t6
			add anim Renderer
			end
			scene intro
			object show
			add show IntroSlideshow image1=i1 image2=i2
			add show Renderer
			end
			scene images
			object show
			add show ImageSlideshow image1=i1 image2=i2 image3=i3 image4=i4
			add show Renderer
			end
			load splash
			frames 1
			""");
		// Name of the texture the renderer shows now, or null when it has none.
		string Shown(string name) => Get<Renderer>(name).material.mainTexture?.name;
		string log = "";
		foreach (var image in new[] { "i1", "i2", "i3", "i4" })
		{
			// The first image shows after 1 second and each later one 4 seconds after that, so i4
			// is up at 13 seconds.
			log += Run(image == "i1" ? "wait 1" : "wait 4");
			Assert.Equal(image, Shown("show"));
		}
		// By then the texture animator in the same scene shows t2.
		Assert.Equal("t2", Shown("anim"));
		Assert.DoesNotContain("level", log);
		// Four more seconds, 17 in all, end the splash and load the main menu.
		Assert.Contains("level main menu", Run("wait 4"));
		Assert.Contains("level level lock menu", Run("load intro\nwait 11"));
		// A click at 30,20 skips the intro.
		Assert.Contains("level hidden for score", Run("load intro\nframes 1\nclick 30 20\nframes 1"));
		Run("load images\nwait 1");
		Assert.Equal("i1", Shown("show"));
		Assert.Contains("level bmlevel lock menu", Run("click 30 20\nframes 1"));
	}

	[Fact]
	public void PauseTogglesThePanelAndTime()
	{
		Run("""
			scene game
			object hud
			add hud PauseToggleButton pause=p1
			add hud PauseToggleButton2 pause=p2
			add hud ScoreObjectHider scoreObject=score
			object p1
			object p2
			object score
			object menu
			add menu PauseMenu pauseobject=p3
			object p3 off
			end
			scene overlay
			object overlay
			add overlay AudioControlOverlay pauseobject=p4
			object p4
			object menu
			add menu PauseMenu2 pauseobject=p5
			object p5 off
			object anim
			add anim TextureAnimator image1=t1
			add anim Renderer
			end
			load game
			frames 2
			""");
		// PauseMenu's panel starts off but is on after load, while both pause targets and the
		// score object are hidden.
		Assert.False(On("p1") || On("p2") || On("score"));
		Assert.True(On("p3"));
		Run("click 20 20\nframes 1\nclick 50 100\nframes 1");
		Assert.True(On("p1") && On("p2"));
		// A second click on the toggle hides p1 again, and 200,50 closes the pause menu panel.
		Run("click 20 20\nframes 1\nclick 200 50\nframes 1");
		Assert.False(On("p1") || On("p3"));
		Assert.Contains("level game", Run("click 200 150\nframes 1"));
		Assert.Contains("level loadersplash", Run("frames 1\nclick 200 250\nframes 1"));
		// With timeScale at 0, even ten seconds leave the animator without a texture.
		Run("load overlay\nframes 2\nclick 20 20\nframes 1\nwait 10");
		Assert.True(On("p4"));
		Assert.Equal(0, Time.timeScale);
		Assert.Null(Get<Renderer>("anim").material.mainTexture);
		// Closing the panel restores timeScale 1, and the animator then shows t1.
		Run("click 200 50\nframes 1\nwait 7");
		Assert.False(On("p5"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("t1", Get<Renderer>("anim").material.mainTexture.name);
		Assert.Contains("level overlay", Run("click 200 150\nframes 1"));
		Assert.Contains("level bmmain menu", Run("frames 1\nclick 200 250\nframes 1"));
	}

	[Fact]
	public void MusicAndSoundsPlay()
	{
		foreach (var control in new[] { "MusicControl", "bmmute", "bmpauseaudio" })
		{
			// Each control gets a radio that is already playing; 710,20 must stop it and 630,20
			// must start it again.
			Run($"scene {control}\nobject radio\nadd radio {control}\nadd radio AudioSource isPlaying=true\nend\nload {control}\nframes 1\nclick 710 20\nframes 1");
			Assert.False(Get<AudioSource>("radio").isPlaying);
			Run("click 630 20\nframes 1");
			Assert.True(Get<AudioSource>("radio").isPlaying);
		}
		Run("""
			scene sounds
			object Player tag=Player
			object clicker
			add clicker ClickSoundPlayer clickSound=click
			add clicker AudioSource
			object box
			add box CollisionSoundPlayer
			add box AudioSource
			object dice
			add dice RandomSoundPlayer aSounds=a,b,c
			add dice AudioSource
			object alarm at=20,0,0
			add alarm WarningSoundPlayer warning1=sign
			add alarm AudioSource
			object sign
			object dancer
			add dancer AnimationOnActivePlayer animobject=stage
			add dancer Animation
			object stage off
			end
			load sounds
			frames 2
			""");
		Assert.False(Get<AudioSource>("clicker").isPlaying || Get<AudioSource>("box").isPlaying || Get<AudioSource>("dice").isPlaying || Get<AudioSource>("alarm").isPlaying || Get<Animation>("dancer").isPlaying);
		// The stage is switched on directly, and the dancer must then play its animation.
		Obj("stage").SetActive(true);
		// One frame carries a click, Player collisions with box and dice, and a move of the alarm.
		Run("click 5 5\ncollide box Player\ncollide dice Player\nmove alarm 5,0,0\nframes 1");
		Assert.True(Get<AudioSource>("clicker").isPlaying && Get<AudioSource>("box").isPlaying && Get<AudioSource>("dice").isPlaying && Get<AudioSource>("alarm").isPlaying && Get<Animation>("dancer").isPlaying);
		// The random player must take its clip from the three listed.
		Assert.Contains(Get<AudioSource>("dice").clip.name, new[] { "a", "b", "c" });
	}
}
