using System.Collections.Generic;

/// <summary>
/// A numbered track and the animations filed on it.
/// </summary>
public class SpineTrack {
	public int index;
	public List<SpineAni> animations = new List<SpineAni> ();

	public SpineTrack (int index) {
		this.index = index;
	}
}
