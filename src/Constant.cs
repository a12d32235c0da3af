public class Constant
{
	// The PlayerPrefs key of the player's XP.
	public const string XP_PREF = "XP";
}
