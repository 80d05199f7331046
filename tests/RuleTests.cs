/*
 * Checks edge rules of the counter, light switch and lock menu scripts: counters pushed past their
 * last branch, a switch tested with two colliders, and a lock menu reading saved values other than
 * the level number.
 */
using UnityEngine;
using Xunit;

public class RuleTests : Play
{
	[Fact]
	public void CountsPastTheirBranchesKeepWhatIsShown()
	{
		Run($"""
			scene s
			object counter
			add counter SeedPlantformController plantform1=f1 plantform2=f2
			add counter plantsGrowning {Eight("plant", "p")}
			add counter BucketSoilController {Eight("soil", "s")}
			add counter NutrientDisplay nutrientactivated=glow
			add counter TowelWaterController drytowel=dry wettowel=wet
			add counter GUIText
			object f1
			object f2
			object glow
			object dry
			object wet
			{Objects("p")}{Objects("s")}end
			load s
			frames 1
			""");
		// Each React raises every counter on the object; ten pass the last exact-count branch of each.
		for (int i = 1; i <= 10; i++)
		{
			Obj("counter").SendMessage("React");
			Run("frames 1");
		}
		// Ten Reacts leave the seed counter at 10, with the last plant and soil objects and the
		// wet towel shown.
		Assert.Equal(10, Get<SeedPlantformController>("counter").seedgrowCounter);
		Assert.True(On("f1") && On("f2") && On("p8") && On("s8") && On("glow") && On("wet"));
		Assert.False(On("dry"));
		// Reset is called directly and must hide both platforms.
		Get<SeedPlantformController>("counter").Reset();
		Run("frames 1");
		Assert.False(On("f1") || On("f2"));
	}

	[Fact]
	public void LightSwitchFollowsOnlyTheLightbox()
	{
		// Neither the lightbox nor the hand staying in the switch turns the lamp on.
		Run("scene s\nobject switch\nadd switch LightSwitch lightswitchobject=lamp\nobject lamp\nobject lightbox\nadd lightbox Collider\nobject hand\nadd hand Collider\nend\nload s\nframes 2\nstay switch lightbox\nstay switch hand\nframes 1");
		Assert.False(On("lamp"));
		// The hand leaving changes nothing either.
		Run("exit switch hand\nframes 1");
		Assert.False(On("lamp"));
	}

	[Fact]
	public void LockMenuKeepsItsStateOnOtherSavedValues()
	{
		// SavedLevel1 is 5, not 1, yet level 1 shows both lock textures, and level 3 opens from
		// SavedLevel2.
		PlayerPrefs.SetInt("SavedLevel1", 5);
		PlayerPrefs.SetInt("SavedLevel2", 2);
		Run(LockMenu("menu", "MenuLevelLock", 3, true) + "load menu\nframes 2");
		Assert.True(Get<GUITexture>("u1").enabled && Get<GUITexture>("k1").enabled && On("Level1Collider") && On("Level3Collider"));
		Assert.False(Get<GUITexture>("k3").enabled);
		Assert.Contains("level level3", Run("click 300 100\nframes 1"));
	}
}
