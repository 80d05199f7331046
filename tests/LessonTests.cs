/*
 * Drives the lesson scripts through host commands: seeds and water growing plant forms, send
 * buttons, soil and nutrient deliveries, towels, lights, and saving progress when a lesson ends.
 * Scenes are written inline, some from the shared Garden text, whose blank line the host skips; a
 * loaded scene is built at the end of the next frame. Contacts given with collide, stay and exit
 * are delivered on the next frame, and clicks press GUI buttons by screen point. Assertions read
 * active state, GUI text, script counters, PlayerPrefs and the printed log.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class LessonTests : Play
{
	// The seed, growth and send counters; the second growth counter starts off until its Send.
	static readonly string Garden = """
		scene garden
		object pot
		add pot SeedCollisionCounter
		add pot AudioSource
		object seedCounter
		add seedCounter SeedCounter plantform1=sprout plantform2=leaf
		add seedCounter GUIText
		object sprout
		object leaf
		object seedCounter2
		add seedCounter2 SeedCounter2 plantform1=sprout2 plantform2=leaf2
		add seedCounter2 GUIText
		object sprout2
		object leaf2
		object seedgrowCounter
		add seedgrowCounter SeedPlantformController plantform1=stem plantform2=bud
		add seedgrowCounter GUIText
		object seedgrowCounter2 off
		add seedgrowCounter2 SeedPlantformController2 plantform1=stem2 plantform2=bud2
		add seedgrowCounter2 GUIText
		object stem
		object bud
		object stem2
		object bud2
		object seed
		object seed2
		object seed(Clone)
		object plantsGrown
		add plantsGrown GUIText
		object sendButtons
		add sendButtons SendButton activateobject=seedCounter activateobject2=seedgrowCounter
		add sendButtons SecondSendButton activateobject=seedCounter2 activateobject2=seedgrowCounter2

		""" + "add plantsGrown plantsGrowning " + Eight("plant", "p") + "\nadd plantsGrown plantsGrowning2 " + Eight("plant", "q") + "\n" + Objects("p") + Objects("q") + "end\nload garden\nframes 1\n";

	[Fact]
	public void SeedsGrowAPlantForm()
	{
		// A contact with seed(Clone) is expected not to count: the grow text stays at 0.
		Run(Garden + "collide pot seed(Clone)\nframes 1");
		Assert.Equal("Grow time: 0", Text("seedCounter"));
		// The two seeds land in separate frames; seedCounter is expected at its first form with
		// Grow time 1, seedCounter2 at its second form, and the log to hold two Next plant form
		// lines.
		var log = Run("collide pot seed\nframes 1\ncollide pot seed2\nframes 1");
		Assert.True(On("sprout"));
		Assert.False(On("leaf"));
		Assert.Equal("Grow time: 1", Text("seedCounter"));
		Assert.True(On("leaf2"));
		Assert.False(On("sprout2"));
		Assert.Equal(2, Regex.Matches(log, "Next plant form").Count);
		Assert.True(Get<AudioSource>("pot").isPlaying);
	}

	[Fact]
	public void SeedlingsAndWaterGrowTheNextForm()
	{
		var log = Run("""
			scene s
			object trigger
			add trigger SeedlingTrigger
			add trigger WaterBucketTrigger
			add trigger AudioSource
			object trigger2
			add trigger2 SecondSeedlingTrigger
			add trigger2 SecondWaterBucketTrigger
			add trigger2 AudioSource
			object seedling tag=seedling
			object seedling2 tag=seedling2
			object water tag=water
			object seedgrowCounter
			add seedgrowCounter SeedPlantformController plantform1=f1 plantform2=f2
			add seedgrowCounter GUIText
			object seedgrowCounter2
			add seedgrowCounter2 SeedPlantformController2 plantform1=g1 plantform2=g2
			add seedgrowCounter2 GUIText
			object f1
			object f2
			object g1
			object g2
			end
			load s
			frames 1
			collide trigger seedling
			collide trigger2 seedling2
			frames 1
			""");
		// One frame of seedling contacts is expected to show each controller's first form only.
		Assert.True(On("f1") && On("g1"));
		Assert.False(On("f2") || On("g2"));
		Assert.Contains("Next plant form", log);
		// Both triggers meet water in one frame; each is expected to log move to bucket once and
		// bring up its second form while the first stays on.
		log = Run("collide trigger water\ncollide trigger2 water\nframes 1");
		Assert.True(On("f2") && On("g2") && On("f1"));
		Assert.Equal("Grow time: 2", Text("seedgrowCounter2"));
		Assert.Equal(2, Regex.Matches(log, "move to bucket").Count);
	}

	[Fact]
	public void SendShowsOneMorePlantAndResetsItsCounters()
	{
		// The click at 510,20 comes one frame after the seeds land, so the counters are set before
		// the send; it is expected to show p1 only and reset the first seed counter, leaving the
		// second one at 1.
		Run(Garden + "collide pot seed\ncollide pot seed2\nframes 1\nclick 510 20\nframes 2");
		Assert.Equal("Grow time: 1", Text("plantsGrown"));
		Assert.True(On("p1"));
		Assert.False(On("p2"));
		Assert.Equal(0, Get<SeedCounter>("seedCounter").seedCounter);
		Assert.False(On("sprout"));
		Assert.Equal(1, Get<SeedCounter2>("seedCounter2").seedCounter2);
		// A frames 1 separates the clicks, since a second click in the same frame would replace
		// the first one's position.
		Run("click 510 20\nframes 1\nclick 440 20\nframes 2");
		Assert.Equal("Grow time: 3", Text("plantsGrown"));
		Assert.True(On("p3") && On("q3") && On("seedgrowCounter2"));
		Assert.False(On("p4") || On("q4"));
		Assert.Equal(0, Get<SeedCounter2>("seedCounter2").seedCounter2);
	}

	[Fact]
	public void SoilGoesIntoTheBucket()
	{
		// An interpolated raw string, so the braces insert the helper-made field pairs and objects
		// into the scene.
		var log = Run($"""
			scene s
			object bucketCounter
			add bucketCounter BucketSoilController {Eight("soil", "s")}
			add bucketCounter BucketSoilController2 {Eight("soil", "t")}
			add bucketCounter GUIText
			object trigger
			add trigger BucketSoilTrigger
			add trigger AudioSource
			object checked
			add checked CheckedBucketSoilTrigger soil1=c1
			add checked AudioSource
			object c1 off
			object supply tag=supply
			add supply BucketPickup
			object pail tag=bucket
			object barrel
			add barrel BarrelDestroyer soil1=s1
			object barrell
			{Objects("s")}{Objects("t")}end
			load s
			frames 1
			collide checked supply
			frames 1
			""");
		// c1 starts off, so the checked trigger's contact with supply is expected to change
		// nothing.
		Assert.Equal("Grow time: 0", Text("bucketCounter"));
		Assert.False(On("s1"));
		// Two contacts are queued for one frame; supply and barrel are expected gone afterwards,
		// as the engine removes destroyed objects only at a frame's end.
		log = Run("collide trigger supply\nframes 1\ncollide supply pail\ncollide barrel barrell\nframes 1");
		for (int i = 1; i <= 8; i++)
			Assert.True(On("s" + i) && On("t" + i));
		Assert.Equal("Grow time: 1", Text("bucketCounter"));
		Assert.Contains("soil in bucket", log);
		Assert.False(Exists("supply") || Exists("barrel"));
	}

	[Fact]
	public void NutrientsGoIntoTheBarrel()
	{
		Run("""
			scene s
			object nutrientCounter
			add nutrientCounter NutrientDisplay nutrientactivated=glow
			add nutrientCounter GUIText
			object glow
			object barrel
			add barrel NutrientDeliveryTrigger soil1=soil
			add barrel AudioSource
			object soil off
			object supply tag=supply
			end
			load s
			frames 1
			collide barrel supply
			frames 1
			""");
		// soil starts off, so the first delivery is expected to count nothing and leave glow off.
		Assert.Equal("0", Text("nutrientCounter"));
		Assert.False(On("glow"));
		// Turned on between frames; outside a load the engine awakens it at once, and the next
		// contact finds soil active.
		Obj("soil").SetActive(true);
		var log = Run("collide barrel supply\nframes 1");
		Assert.Equal("1", Text("nutrientCounter"));
		Assert.True(On("glow"));
		Assert.Contains("nutrient in barrell", log);
	}

	[Fact]
	public void WaterWetsTheTowel()
	{
		// Quotes let an object be named towel dry; the click at 150,150 is expected to press the
		// tap's button and turn water on.
		Run("""
			scene s
			object tap
			add tap WaterTurnOnButton water=water
			object water off
			object sprinkler
			add sprinkler WaterCollisionTrigger
			add sprinkler AudioSource
			object waterCounter
			add waterCounter TowelWaterController drytowel=dry wettowel=wet
			add waterCounter TowelWaterController2 drytowel=dry2 wettowel=wet2
			add waterCounter GUIText
			object dry
			object wet
			object dry2
			object wet2
			object switch
			add switch TowelSwitch self=switch
			object switch2
			add switch2 TowelSwitchAlt self=switch2
			object towel
			object pickup
			add pickup TowelDryPickup
			object "towel dry"
			object pot
			add pot PlantPotToggle self=pot
			object leaves parent=pot
			object plantpot
			object pot2
			add pot2 PlantPot2Toggle self=pot2
			object plantpot2
			end
			load s
			frames 1
			click 150 150
			frames 1
			""");
		Assert.True(On("water") && On("dry"));
		var log = Run("collide sprinkler water\nframes 1");
		Assert.Contains("watering them", log);
		Assert.True(On("wet") && On("wet2"));
		Assert.False(On("dry") || On("dry2"));
		// Escaped quotes pass the two-word name to collide as one word.
		Run("collide switch towel\ncollide switch2 towel\ncollide pickup \"towel dry\"\ncollide pot plantpot\ncollide pot2 plantpot2\nframes 1");
		Assert.False(On("switch") || On("switch2") || Exists("pickup") || On("pot2"));
		// activeSelf checks the child's own flag, which activeInHierarchy would mix with the state
		// of its parent, pot.
		Assert.False(Obj("leaves").activeSelf);
	}

	[Fact]
	public void LightsTurnOnAndFollowTheLightbox()
	{
		// frames 2 builds the scene and then runs Start and a first Update before the lamp is
		// checked.
		Run("""
			scene s
			object panel
			add panel LightPanel light1=l1 light2=l2 light3=l3 light4=l4 light5=l5
			object l1 off
			object l2 off
			object l3 off
			object l4 off
			object l5 off
			object switch
			add switch LightSwitch lightswitchobject=lamp
			object lamp
			object lightbox
			add lightbox Collider
			end
			load s
			frames 2
			""");
		Assert.False(On("lamp"));
		// The click and the stay contact land in the same frame.
		Run("click 150 150\nstay switch lightbox\nframes 1");
		Assert.True(On("l1") && On("l2") && On("l3") && On("l4") && On("l5") && On("lamp"));
		// exit is delivered as OnTriggerExit with lightbox's Collider as the argument.
		Run("exit switch lightbox\nframes 1");
		Assert.False(On("lamp"));
	}

	[Fact]
	public void FinishingALessonSavesProgress()
	{
		var log = Run("""
			scene two
			object a
			object b off
			object closer
			add closer Level2Completion levelcloser1=a levelcloser2=b
			end
			scene three
			object a
			object b
			object c
			object d
			object closer
			add closer Level3Completion levelcloser1=a levelcloser2=b levelcloser3=c levelcloser4=d
			end
			scene four
			object a
			object closer
			add closer Level4Completion levelcloser1=a
			end
			scene last
			object a
			object closer
			add closer GameCompletion levelcloser1=a
			end
			load two
			frames 3
			""");
		// With b off for three frames, nothing is expected to be saved yet.
		Assert.Empty(PlayerPrefs.saved);
		Obj("b").SetActive(true);
		// lesson complete is no scene, so each such load only clears the objects that are not
		// kept, before the next load line builds its scene.
		log = Run("frames 1\nload three\nframes 2\nload four\nframes 2\n");
		Assert.Equal(2, PlayerPrefs.GetInt("SavedLevel2"));
		Assert.Equal(3, PlayerPrefs.GetInt("SavedLevel3"));
		Assert.Equal(4, PlayerPrefs.GetInt("SavedLevel4"));
		Assert.Equal(3, Regex.Matches(log, "level lesson complete").Count);
		// Cleared so that the final lesson is seen writing SavedLevel4 again; prefs prints the
		// store in key order.
		PlayerPrefs.DeleteAll();
		Assert.Contains("level game complete", Run("load last\nframes 2\nprefs"));
		Assert.Equal(4, PlayerPrefs.GetInt("SavedLevel4"));
	}
}
