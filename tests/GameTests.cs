/*
 * Plays command scripts through the host and checks the game's scripts: pickups counting the
 * score, tapping buds, timed progress bars, a countdown and a frame timer, and objects kept across
 * loads or following the player. Scenes are declared between scene and end and built only at the
 * end of the frame after load, so the first frames after a load builds the scene and later frames
 * run Start and Update. Contacts given with collide reach the scripts on the next frame.
 * Assertions go through helpers inherited from Play that read text, active state and script
 * components.
 */
using UnityEngine;
using Xunit;

public class GameTests : Play
{
	[Fact]
	public void CoinsAndBonusCountTheScore()
	{
		Run("""
			scene coins
			object Score
			add Score Score
			add Score GUIText
			object Player tag=Player
			object Rock
			object coin1
			add coin1 CoinCollectable
			object coin2
			add coin2 CoinPickup
			object bonus
			add bonus BonusPickup
			object goal
			add goal LevelTwoTrigger
			end
			load coins
			frames 1
			collide coin1 Rock
			collide goal Rock
			frames 1
			""");
		// The Rock carries no Player tag, so its collisions are expected to leave the score at
		// zero and coin1 in place.
		Assert.Equal("Score: 0", Text("Score"));
		Assert.True(Exists("coin1"));
		Run("collide coin1 Player\ncollide coin2 Player\ncollide bonus Player\nframes 2");
		Assert.Equal("Score: 3", Text("Score"));
		Assert.False(Exists("coin1") || Exists("coin2") || Exists("bonus"));
		// Taken before the goal contact, because loading level2 removes every object not kept;
		// level2 is no scene here, so nothing is built and the log holds only the script's line
		// and the level line.
		var score = Get<Score>("Score");
		var log = Run("collide goal Player\nframes 1");
		Assert.Equal(4, score.counter);
		Assert.Equal("Score!\nlevel level2\n", log);
	}

	[Fact]
	public void TappingABudHidesIt()
	{
		Run("""
			scene buds
			object camera tag=MainCamera
			add camera Camera
			object Scorebud
			add Scorebud HappyPupsCounter
			add Scorebud GUIText
			object tapper
			add tapper BudTapper
			object bud tag=bud at=100,100,10
			add bud Collider size=20,20,1
			object leaf at=300,100,10
			add leaf Collider size=20,20,1
			end
			load buds
			frames 1
			touch 300 100
			frames 1
			""");
		Assert.True(On("leaf"));
		Run("touch 100 100\nframes 2");
		Assert.False(On("bud"));
		Assert.Equal("1Happy Pups", Text("Scorebud"));
	}

	[Fact]
	public void ProgressBarsEndTheTimedLevel()
	{
		Run("""
			scene timed
			object lives
			add lives HappyPupsCounter
			add lives GUIText
			object bar
			add bar LevelCompleteProgressBar
			end
			scene retry
			object lives
			add lives HappyPupsCounter
			add lives GUIText
			object bar
			add bar RestartingProgressBar
			end
			load timed
			frames 1002
			""");
		// At 0.02 s a frame, 1002 frames are 20.04 s of game time.
		Assert.Equal(0.8f, Get<LevelCompleteProgressBar>("bar").barDisplay, 3);
		var lives = Get<HappyPupsCounter>("lives");
		Assert.Equal(0, lives.Counter);
		Assert.Contains("level level complete", Run("frames 2000"));
		Assert.Equal(1, lives.Counter);
		Assert.Contains("level retry", Run("load retry\nframes 3001"));
	}

	[Fact]
	public void CountdownAndFrameTimer()
	{
		Run("""
			scene clock
			object clock
			add clock countdown stoppers1=s1 stoppers2=s2
			add clock GUIText
			object s1
			object s2
			end
			scene timer
			object timer
			add timer Timerscript
			add timer GUIText
			end
			load clock
			wait 6
			""");
		Assert.Equal(":54", Text("clock"));
		// A reload counts its 300 seconds from the load.
		Run("load clock\nwait 6");
		Assert.Equal(":54", Text("clock"));
		// 6 plus 293 is 299 s since the reload, just short of 300; the next wait 2 passes it.
		Run("wait 293");
		Assert.True(On("clock") && On("s1"));
		Run("wait 2");
		Assert.False(On("clock") || On("s1") || On("s2"));
		Assert.DoesNotContain("main menu", Run("load timer\nframes 201"));
		Assert.Equal("TIME 200", Text("timer"));
		Assert.Contains("level main menu", Run("frames 1"));
	}

	[Fact]
	public void ObjectsPersistOrFollow()
	{
		Run("""
			scene first
			object keep
			add keep PersistOnLoad
			object keep2
			add keep2 PersistOnLoad2
			object temp
			object Player at=1,2,3
			object follower
			add follower objectgrav player=Player distance=5
			end
			load first
			frames 1
			move Player 10,0,0
			frames 2
			""");
		Assert.Equal("10,0,5", Obj("follower").transform.position.ToString());
		// second is no scene, so this load only removes the objects not marked kept.
		Run("load second\nframes 1");
		Assert.True(Exists("keep") && Exists("keep2"));
		Assert.False(Exists("temp"));
	}
}
