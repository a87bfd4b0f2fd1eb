/*
 * Loads the world and checks the handles that AnimalAnimationsList builds on Start. It covers each
 * handle's asset name and track, the tracks' indexes and contents, the fixed emotion and direction
 * lists, and that random picks draw only from the list asked for, with none for Up or Down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class AnimalTests : GameTest {
	AnimalAnimationsList list;

	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets a fresh world; Load's frame has
	/// already run Start and so Init.
	/// </summary>
	public AnimalTests () {
		Load ("World");
		list = Get<AnimalAnimationsList> ("Animal");
	}

	/// <summary>
	/// Asset names joined by spaces, in list order.
	/// </summary>
	static string Names (List<SpineAni> animations) { return string.Join (" ", animations.Select (a => a.asset.name)); }

	[Fact]
	public void The_animal_starts_each_handle_on_its_track () {
		foreach (var field in typeof (AnimalAnimationsList).GetFields ().Where (f => f.FieldType == typeof (SpineAni))) {
			SpineAni ani = (SpineAni) field.GetValue (list);
			Assert.Equal (field.Name, ani.asset.name);
			Assert.Contains (ani, ani.track.animations);
		}
		Assert.Equal (new [] { 0, 1, 2 }, new [] { list.TrackMovement, list.TrackEmotion, list.TrackEat }.Select (t => t.index));
		// Track lists keep the order in which Init filed the handles, so these strings also fix
		// that order.
		Assert.Equal ("Eat EatEnd EatStart", Names (list.TrackEat.animations));
		Assert.Equal ("Chew EyesClose Happy InLove Neutral Sad Surprise Talk ToungeOut TongueEyes", Names (list.TrackEmotion.animations));
		Assert.Equal (23, list.TrackMovement.animations.Count);

		Assert.Equal ("InLove Happy Surprise", Names (list.actionClickEmotions));
		Assert.Equal ("Happy Surprise EyesClose TongueEyes", Names (list.actionOnCollisionEmotions));
		Assert.Equal ("InLove Talk Surprise Neutral Happy Sad ToungeOut TongueEyes", Names (list.actionCommunicationEmotions));
		Assert.Equal ("NodRight FawnRight IdleRight WaveRight HeadShakeRight", Names (list.directionRightAnim));
		Assert.Equal ("NodLeft FawnLeft IdleLeft WaveLeft HeadShakeLeft", Names (list.directionLeftAnim));
		Assert.Equal ("NodRight IdleRight HeadShakeRight", Names (list.directionRightResponse));
		Assert.Equal ("NodLeft IdleLeft HeadShakeLeft", Names (list.directionLeftResponse));
	}

	// Every item of the list, and nothing else, over many picks.
	static void PicksAll (List<SpineAni> expected, Func<SpineAni> pick) {
		// Over 300 picks, missing an item is unlikely. SetEquals fails if any item never comes up
		// or if an item from outside the list appears.
		Assert.True (Enumerable.Range (0, 300).Select (_ => pick ()).ToHashSet ().SetEquals (expected));
	}

	[Fact]
	public void Picks_come_from_the_list_of_the_direction_and_none_for_another () {
		PicksAll (list.actionClickEmotions, () => list.GetRandomAni (list.actionClickEmotions));
		PicksAll (list.directionLeftAnim, () => list.GetAnimByDirection (Direction.Left));
		PicksAll (list.directionRightAnim, () => list.GetAnimByDirection (Direction.Right));
		PicksAll (list.directionLeftResponse, () => list.GetResponseAnimByDirection (Direction.Left));
		PicksAll (list.directionRightResponse, () => list.GetResponseAnimByDirection (Direction.Right));
		// Up and Down have no list, so these return null.
		Assert.Null (list.GetAnimByDirection (Direction.Up));
		Assert.Null (list.GetResponseAnimByDirection (Direction.Down));
	}
}
