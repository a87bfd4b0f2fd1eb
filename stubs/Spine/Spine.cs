// Stand-in for the Spine runtime's Unity types, which can't be had here: types only, nothing plays.
namespace Spine.Unity {
	public class AnimationReferenceAsset : UnityEngine.ScriptableObject { }
	public class SkeletonAnimation : UnityEngine.MonoBehaviour { }
}
