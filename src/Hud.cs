/// <summary>
/// Screen state shared across scenes.
/// </summary>
public class Hud {
	// Set by BugBignnerManager after its first start.
	public static bool CanshowBigBanner = false;
}
