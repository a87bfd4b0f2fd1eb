/*
 * Groups an animal's animation handles by track number. AddRef wraps an asset in a SpineAni, binds
 * it to its track and appends it to that track's list, making the track on first use.
 */
using System.Collections.Generic;
using Spine.Unity;

/// <summary>
/// Files a skeleton's animations onto numbered tracks.
/// </summary>
public class SpineAnimationsController {
	public SkeletonAnimation skeletonAnimation;
	private Dictionary<int, SpineTrack> tracks = new Dictionary<int, SpineTrack> ();

	public SpineAnimationsController (SkeletonAnimation skeletonAnimation) {
		this.skeletonAnimation = skeletonAnimation;
	}

	public SpineAni AddRef (AnimationReferenceAsset asset, int track) {
		SpineAni ani = new SpineAni (asset, GetTrack (track));
		ani.track.animations.Add (ani);
		return ani;
	}

	public SpineTrack GetTrack (int index) {
		// A repeated index returns the same SpineTrack, so its list keeps growing.
		if (!tracks.ContainsKey (index)) {
			tracks [index] = new SpineTrack (index);
		}
		return tracks [index];
	}
}
