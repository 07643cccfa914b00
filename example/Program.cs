// Plays the player's part: builds the first scene, runs about a second of frames, loads the next scene,
// then calls SDK_Manager as the game's buttons and the Java side's messages do, one input line each:
// a public method's name and its arguments, separated by spaces.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

new GameObject("SDK_Manager").AddComponent<SDK_Manager>();
new GameObject("HideSlaphForAndroid").AddComponent<HideSlaphForAndroid>();
new GameObject("CleanData").AddComponent<CleanData>();
for (int frame = 0; frame < 60; frame++)
{
    Player.Frame(1 / 60f);
}
SceneManager.LoadScene("Game");
new GameObject("SDK_Manager").AddComponent<SDK_Manager>();

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var method = words.Length > 0 ? typeof(SDK_Manager).GetMethod(words[0]) : null;
    if (method == null)
    {
        Console.WriteLine("No SDK_Manager method: " + line);
        continue;
    }
    object[] arguments = method.GetParameters()
        .Select((p, i) => i + 1 < words.Length ? Convert.ChangeType(words[i + 1], p.ParameterType) : p.DefaultValue)
        .ToArray();
    method.Invoke(SDK_Manager.instance, arguments);
}
