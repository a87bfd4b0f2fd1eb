using UnityEngine;

/// <summary>
/// Builds the animation handles of an animal.
/// </summary>
public abstract class AnimationListBase : MonoBehaviour {
	public SpineAnimationsController actions;

	public abstract SpineAnimationsController Init ();
}
