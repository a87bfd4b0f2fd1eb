using UnityEngine;
using Spine.Unity;

/// <summary>
/// An animal of the world; starts its animations.
/// </summary>
public class AnimalBehaviour : MonoBehaviour {
	public SkeletonAnimation skeletonAnimation;

	void Start () {
		GetComponent<AnimationListBase> ().Init ();
	}
}
