// Plays Unity's part: starts the script, then sends it each line of standard input.
using UnityEngine;

GameObject ad = new GameObject("AdViewDemo");
ad.AddComponent<AdViewDemo>();
ad.SendMessage("Start");
string line;
while ((line = System.Console.ReadLine()) != null)
{
	string[] parts = line.Split(' ', 2);
	object value = parts.Length == 1 ? null : int.TryParse(parts[1], out int number) ? number : parts[1];
	ad.SendMessage(parts[0], value);
}
