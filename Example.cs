// Does the Unity editor's part: makes the build's three scenes and plays them from typed lines.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Tags each object with its own name and adds a Collider so PlayerLoop.Frame's distance test can
// reach it.
GameObject Make(string name, float x)
{
    var g = new GameObject(name) { tag = name };
    g.transform.position = new Vector3(x, 0, 0);
    g.AddComponent<Collider>();
    return g;
}

// Order sets build indices Menu 0, Level 1, GameOver 2; a builder runs after LoadScene empties
// GameObject.scene.
SceneManager.scenes = new (string, Action)[]
{
    ("Menu", () => new GameObject("Menu").AddComponent<mainmenu>()),
    ("Level", () =>
    {
        var player = Make("Player", 0);
        player.AddComponent<Rigidbody>();
        // Set assigns fields by reflection, so each string must match the script's field name
        // exactly; an unknown name throws.
        player.AddComponent<addcontrol>().Set("vectorforce", new Vector3(0.2f, 0, 0)).Set("positive", KeyCode.D).Set("negitive", KeyCode.A);
        player.AddComponent<pointscript>();
        player.AddComponent<collisionrestart>().Set("strtag", "Wall");
        player.AddComponent<restartbutton>().Set("keyrestart", KeyCode.R);
        new GameObject("Camera").AddComponent<camerafollower>().Set("transtarget", player.transform);
        Make("Wall", -3);
        var coin = Make("Coin", 3);
        coin.AddComponent<coincollection>();
        coin.AddComponent<rotate>();
        var enemy = Make("Enemy", 12);
        enemy.AddComponent<Rigidbody>();
        enemy.AddComponent<enemyfollower>().Set("target", player.transform).Set("speed", 0.5f);
        var timer = new GameObject("Timer");
        timer.AddComponent<createtimer>().Set("UPText", timer.AddComponent<Text>());
    }),
    ("GameOver", () => new GameObject("GameOver").AddComponent<gameover>()),
};

SceneManager.LoadScene(0);
string line;
while ((line = Console.ReadLine()) != null)
{
    // A line's words serve as held keys for the next 50 frames and are also sent as method names
    // to every component.
    Input.keys = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    foreach (var word in Input.keys) PlayerLoop.Send(word);
    if (Application.quitting) break;
    // 50 frames at deltaTime 0.02 make one simulated second.
    for (int frame = 0; frame < 50; frame++) PlayerLoop.Frame();
    // Prints the last OnGUI label, then each object's Text, or its x position and y rotation.
    Console.WriteLine(GUI.text + string.Concat(GameObject.scene.Select(g => g.GetComponent<Text>() is Text t
        ? $" | {g.name} {t.text}" : $" | {g.name} {g.transform.position.x:0.##} {g.transform.rotation.y:0.##}")));
}
