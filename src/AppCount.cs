/// <summary>
/// Shared state of the game's language menu, read and written by LanguageLoader.
/// </summary>
public class AppCount {
	
	/// <summary>
	/// 1 is English, 2 is Spanish and 3 is Portuguese.
	/// </summary>
	public static int LanguageSelected;
	/// <summary>
	/// Set when LanguageSelected changes, so the next Update copies that language into PlayerPrefs.
	/// </summary>
	public static bool LanguageChanged;
}
