// A stand-in for the Unity engine's MonoBehaviour: only the members the game's scripts call.
namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Writes to the log, which here is standard error.
		/// </summary>
		public static void print (object message) {
			System.Console.Error.WriteLine (message);
		}
	}
}
