// Does the engine's part: creates the LanguageLoader, calls Start and Update, and plays the language menu.
// Usage: dotnet run --project example -- [LANGUAGE | KEY]...
using System;
using System.Reflection;
using UnityEngine;

class Program {
	static void Main (string[] args) {
		LanguageLoader loader = Launch ();
		foreach (string arg in args) {
			if (int.TryParse (arg, out int language)) {
				// What the game's language menu does; the copy happens on the next frame.
				AppCount.LanguageSelected = language;
				AppCount.LanguageChanged = true;
				Call (loader, "Update");
			}
		}
		Launch ();
		foreach (string arg in args) {
			if (!int.TryParse (arg, out _))
				Console.WriteLine (arg + " = " + PlayerPrefs.GetString (arg));
		}
	}

	// One game launch: the component gets its Inspector value, then Start and the first frame.
	static LanguageLoader Launch () {
		LanguageLoader loader = new LanguageLoader { IndexSize = 58 };
		Call (loader, "Start");
		Console.WriteLine ("language = " + AppCount.LanguageSelected);
		Call (loader, "Update");
		return loader;
	}

	// Start and Update are private messages, which the engine calls through reflection.
	static void Call (LanguageLoader loader, string message) {
		typeof (LanguageLoader).GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (loader, null);
	}
}
