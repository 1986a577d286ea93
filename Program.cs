// Does the engine's part: builds the board, runs its first frame and clicks buttons.
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	public static void Main(string[] args) {
		playbutn board = Load();
		AdMobPlugin plug = board.GetComponent<AdMobPlugin>();
		Console.WriteLine($"banner {plug.adUnitId} {plug.adSize} shown {plug.shown}");
		foreach (string arg in args) {
			Click(board, int.Parse(arg));
			Console.WriteLine($"button {arg}, playing: {Playing(board)}");
		}
	}

	/// <summary>
	/// Puts AdMobPlugin on the GameObject before playbutn, so board.GetComponent finds it, and
	/// fills every button and sound before sending Awake, Start and Update as one first frame.
	/// </summary>
	public static playbutn Load() {
		GameObject gameObject = new GameObject();
		gameObject.AddComponent<AdMobPlugin>();
		playbutn board = gameObject.AddComponent<playbutn>();
		for (int n = 1; n <= 8; n++) {
			// GetField by name finds only public fields, so btn1..btn8 and s1..s8 must be public
			// on playbutn.
			typeof(playbutn).GetField("btn" + n).SetValue(board, new Button());
			typeof(playbutn).GetField("s" + n).SetValue(board, new AudioSource());
		}
		gameObject.SendMessage("Awake");
		gameObject.SendMessage("Start");
		gameObject.SendMessage("Update");
		return board;
	}

	public static void Click(playbutn board, int n) {
		((Button)typeof(playbutn).GetField("btn" + n).GetValue(board)).onClick.Invoke();
	}

	public static string Playing(playbutn board) {
		// Gives the numbers of the playing sources in ascending order, separated by spaces, for
		// example "2 5", or an empty string when none plays.
		return string.Join(" ", Enumerable.Range(1, 8).Where(n => ((AudioSource)typeof(playbutn).GetField("s" + n).GetValue(board)).isPlaying));
	}
}
