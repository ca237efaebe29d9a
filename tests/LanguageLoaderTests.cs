/*
 * Checks through xUnit that LanguageLoader's Start and Update, invoked by reflection as the engine
 * would, fill PlayerPrefs with the chosen language's captions and counts and keep that choice
 * across launches. Each test runs launches and menu choices against the in-memory PlayerPrefs and
 * the static AppCount, then reads keys back.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// PlayerPrefs and AppCount are static, so every test lives in this one class and starts clean.
public class LanguageLoaderTests {
	public LanguageLoaderTests () {
		// xUnit builds a new instance for each test, so clearing here keeps one test's stored
		// captions or selection from reaching the next.
		PlayerPrefs.DeleteAll ();
		AppCount.LanguageSelected = 0;
		AppCount.LanguageChanged = false;
	}

	// A game launch as the engine does it: the Inspector's IndexSize, then Start and the first frame.
	static LanguageLoader Launch () {
		// 58 matches the caption keys the first test reads, LANG0 through LANG57.
		LanguageLoader loader = new LanguageLoader { IndexSize = 58 };
		Call (loader, "Start");
		Call (loader, "Update");
		return loader;
	}

	// A choice in the language menu, copied on the next frame.
	static void Choose (LanguageLoader loader, int language) {
		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call (loader, "Update");
	}

	static void Call (LanguageLoader loader, string message) {
		typeof (LanguageLoader).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (loader, null);
	}

	[Fact]
	public void FirstLaunchCopiesEnglish () {
		Launch ();
		Assert.Equal ("Play", PlayerPrefs.GetString ("LANG0"));
		Assert.Equal ("Times Up", PlayerPrefs.GetString ("LANG56"));
		Assert.Equal ("Previous Episode", PlayerPrefs.GetString ("LANG57"));
		// The expected caption keeps its trailing tab, because Equal compares the strings exactly.
		Assert.Equal ("Murdered? \t", PlayerPrefs.GetString ("4DialogGet3"));
		Assert.Equal (2, PlayerPrefs.GetInt ("4CharGet3"));
		Assert.Equal (8, PlayerPrefs.GetInt ("GetTotalDialog4"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectedLanuuage"));
		Assert.False (AppCount.LanguageChanged);
	}

	[Theory]
	[InlineData (2, "Jugar")]
	[InlineData (3, "Jogar")]
	public void SwitchingLanguageRewritesCaptions (int language, string play) {
		Choose (Launch (), language);
		Assert.Equal (play, PlayerPrefs.GetString ("LANG0"));
		Assert.Equal (language, PlayerPrefs.GetInt ("SelectedLanuuage"));
	}

	[Fact]
	public void UnknownLanguageRewritesNothingYetIsSaved () {
		// Language 4 is expected to add no captions, so the English from the launch stays, while
		// the number 4 is still saved and the flag is cleared.
		Choose (Launch (), 4);
		Assert.Equal ("Play", PlayerPrefs.GetString ("LANG0"));
		Assert.Equal (4, PlayerPrefs.GetInt ("SelectedLanuuage"));
		Assert.False (AppCount.LanguageChanged);
	}

	[Fact]
	public void ChosenLanguageIsRestoredAtNextLaunch () {
		Choose (Launch (), 2);
		// The second launch uses a new loader, but PlayerPrefs keeps its values in memory, so
		// Start is expected to read the saved 2 back into AppCount.
		Launch ();
		Assert.Equal (2, AppCount.LanguageSelected);
		Assert.Equal ("Jugar", PlayerPrefs.GetString ("LANG0"));
	}

	[Fact]
	public void StoredSelectionOfZeroStartsInEnglish () {
		// GLC is stored but SelectedLanuuage is not, so GetInt returns 0 for it, and the launch is
		// expected to fall back to 1.
		PlayerPrefs.SetInt ("GLC", 1);
		Launch ();
		Assert.Equal (1, AppCount.LanguageSelected);
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectedLanuuage"));
	}
}
