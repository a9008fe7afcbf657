// Stand-in for Unity's UnityEngine.SceneManagement: the build's scenes, loaded by index or by name.
using System;

namespace UnityEngine.SceneManagement;

public record struct Scene(string name, int buildIndex);

public static class SceneManager
{
    public static (string name, Action make)[] scenes;
    static Scene active;
    public static Scene GetActiveScene() => active;
    public static void LoadScene(string name) => LoadScene(Array.FindIndex(scenes, s => s.name == name));

    public static void LoadScene(int index)
    {
        // Loads at once, while Unity loads on the next frame.
        active = new(scenes[index].name, index);
        GameObject.scene.Clear();
        scenes[index].make();
        PlayerLoop.Send("Start");
    }
}
