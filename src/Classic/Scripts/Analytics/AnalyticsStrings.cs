/// <summary>
/// Constant labels for social-post, game-start and more-info events, a five-entry Difficolta label
/// table, and a Percorsi table left null.
/// </summary>
public class AnalyticsStrings
{
	public const string FB_POST = "FB_Post";
	public const string TW_POST = "TW_Post";
	
	public const string MULTI_GAME = "Start MULTI";
	public const string SINGLE_GAME = "Start SINGLE";
	
	public const string SCOPRI_DI_PIU = "Scopri di piu";
	
	static public string[] Difficolta = new string[]
	{
		"Paludi",
        "Giungla",
        "Miniere",
        "Ruderi",
        "In_House"
	};
	
	static public string[] Percorsi = null;
	
}
