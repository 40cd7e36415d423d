using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test on a fresh device with the example's scenes, the way the program starts.</summary>
public abstract class Scene
{
    protected Scene()
    {
        Engine.Reset();
        Scenes.Register();
        Engine.Load("Menu");
    }

    protected static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

    protected static bool Shown(string canvas) => GameObject.Find(canvas).GetComponent<Canvas>().enabled;

    protected static string Sprite(string name) => GameObject.Find(name).GetComponent<Image>().sprite?.name;

    protected static void Tap(string name) => Assert.True(Engine.Tap(name), name + " could not be tapped");

    /// <summary>The black tiles of the row that starts at Button{first}.</summary>
    protected static string[] Black(int first) =>
        Enumerable.Range(first, 4).Select(i => "Button" + i).Where(b => Sprite(b) == "BlackS").ToArray();

    protected static T Script<T>() where T : MonoBehaviour => GameObject.Find(typeof(T).Name).GetComponent<T>();
}
