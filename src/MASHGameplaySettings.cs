/// <summary>
/// Gives the main menu scene name, which the tests expect the gameplay exit to load.
/// </summary>
public class MASHGameplaySettings
{
	public static string getMAIN_MENU_NAME()
	{
		return "MainMenu";
	}
}
