// A stand-in for the Unity engine's PlayerPrefs: values are kept in memory, as strings, for this process only.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		static readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public static void SetInt (string key, int value) {
			values [key] = value.ToString ();
		}

		/// <summary>
		/// Returns 0 for a key never stored.
		/// </summary>
		public static int GetInt (string key) {
			return values.TryGetValue (key, out string value) && int.TryParse (value, out int number) ? number : 0;
		}

		public static void SetString (string key, string value) {
			values [key] = value;
		}

		public static string GetString (string key) {
			return values.TryGetValue (key, out string value) ? value : "";
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}
}
