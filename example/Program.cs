// The start: does the engine's part (scene, messages) and plays one run.
using UnityEngine;

public class Program {

	public static void BuildScene () {
		// Clearing the shared list lets a test rebuild the scene without finding leftovers, since
		// Find returns the first match by name.
		GameObject.all.Clear();
		// The UI tag lets FindGameObjectWithTag reach this object, as the tests do.
		new GameObject("UI", typeof(AdManager), typeof(GooglePlayServicesManager)) { tag = "UI" };
		new GameObject("SoundManager", typeof(SoundManagerCS), typeof(AudioSource));
		new GameObject("GameConstants", typeof(GameConstants));
		new GameObject("Plane_Water", typeof(Collider));
		new GameObject("Plane_Road", typeof(Collider));
		GameObject player = new GameObject("Player", typeof(WaterSprinkleEmmiter), typeof(ParticleEmitter));
		player.GetComponent<WaterSprinkleEmmiter>().sprinkleEmitterObject = player;
		// Every object gets Awake before any object gets Start.
		Send("Awake");
		Send("Start");
	}

	public static void Send (string methodName, object value = null) {
		// Iterating a copy means objects created by a handler don't break the loop, but those new
		// objects miss this message.
		foreach (GameObject o in GameObject.all.ToArray()) o.SendMessage(methodName, value);
	}

	public static void ShowGameOver () {
		GameObject screen = new GameObject("GameOver", typeof(NGUIGameoverScript));
		new GameObject("Text_Score", typeof(UILabel)) { parent = screen };
		new GameObject("Text_Coins", typeof(UILabel)) { parent = new GameObject("btnTotalCoins") { parent = screen } };
		new GameObject("btnJoinFacebook", typeof(UIButton), typeof(EventListener)) { parent = screen };
		// Only the screen receives Start; the objects built in BuildScene are not started again.
		screen.SendMessage("Start");
	}

	/// <summary>
	/// Gives the two label texts joined by a space, such as "30 7", and throws if ShowGameOver has
	/// not created the labels.
	/// </summary>
	public static string Labels () => string.Join(" ", new[] { "Text_Score", "Text_Coins" }.Select(name => GameObject.Find(name).GetComponent<UILabel>().text));

	public static void Main (string[] args) {
		BuildScene();
		string seen = "Splashes/water sound into Plane_Road, Plane_Water, out of both:";
		foreach (string methodName in new[] { "OnTriggerEnter", "OnTriggerExit" }) {
			foreach (string name in new[] { "Plane_Road", "Plane_Water" }) {
				Send(methodName, GameObject.Find(name).GetComponent<Collider>());
				// After each message this adds emit/isPlaying, so the four pairs follow enter
				// road, enter water, exit road and exit water.
				seen += " " + GameObject.Find("Player").particleEmitter.emit + "/" + GameObject.Find("SoundManager").GetComponent<AudioSource>().isPlaying;
			}
		}
		Console.WriteLine(seen);
		// Needs two integer arguments, the score then the coins; otherwise this throws.
		GameConstants.currentScore = int.Parse(args[0]);
		GameConstants.currentCoins = int.Parse(args[1]);
		ShowGameOver();
		Send("Update");
		// Two clicks, so the test expects two leaderboard lines in the output.
		for (int i = 0; i < 2; i++) GameObject.Find("btnJoinFacebook").SendMessage("OnClick");
		Console.WriteLine("Score, coins: " + Labels() + "; stored best: " + GameConstants.loadScore());
	}
}
