using Spine.Unity;

/// <summary>
/// An animation and the track it plays on.
/// </summary>
public class SpineAni {
	public AnimationReferenceAsset asset;
	public SpineTrack track;

	public SpineAni (AnimationReferenceAsset asset, SpineTrack track) {
		this.asset = asset;
		this.track = track;
	}
}
