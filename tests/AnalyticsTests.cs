/*
 * Checks AnalyticsWrapper's private last_minutes_tracked, read by reflection, as saved play time
 * grows in the world, and that only one wrapper survives a return to the intro.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class AnalyticsTests : GameTest {
	static int Tracked (AnalyticsWrapper wrapper) {
		return (int) typeof (AnalyticsWrapper).GetField ("last_minutes_tracked", BindingFlags.NonPublic | BindingFlags.Instance).GetValue (wrapper);
	}

	[Fact]
	public void Play_time_in_the_world_advances_one_five_minute_step_a_frame () {
		// 1380 s is 23 minutes, tracked as 20. A 600 s frame takes it to 33 minutes, but the count
		// rises by five per frame: 25, then 30 two frames later.
		CalneNor.SavedData.total_play_time = 1380;
		Load ("Intro");
		AnalyticsWrapper wrapper = Get<AnalyticsWrapper> ("Analytics");
		Assert.Equal (20, Tracked (wrapper));
		Tap ("Play");
		Frames (1, 600);
		Frames (1, 0);
		Assert.Equal (25, Tracked (wrapper));
		Frames (2, 0);
		Assert.Equal (30, Tracked (wrapper));

		Get<World> ("World").Back ();
		Frames (1);
		Assert.Same (wrapper, Assert.Single (Engine.objects.Select (o => o.GetComponent<AnalyticsWrapper> ()), w => w));
		// Both Analytics objects remain, but only the first still carries a wrapper.
		Assert.Equal (2, Engine.objects.Count (o => o.name == "Analytics"));
	}
}
