// What every test starts from: an empty PlayerPrefs store, a seeded Random, the player's scenes,
// and the player's own commands to click, type and wait.
using System.Collections.Generic;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play
{
    protected readonly StringWriter log = new StringWriter();
    protected readonly StringWriter screen = new StringWriter();
    protected readonly Player player;

    protected Play()
    {
        PlayerPrefs.UseFile(null);
        UnityEngine.Random.InitState(7);
        Screen.width = 1080;
        Screen.height = 1920;
        Host.Log = log;
        Host.Out = screen;
        Scenes.Register();
        player = new Player(screen);
    }

    protected void Open(string scene)
    {
        Host.Open(scene);
        Host.Frame();
    }

    protected void Click(string name)
    {
        player.Execute("click " + name);
    }

    protected void Wait(double seconds)
    {
        Host.Run(seconds);
    }

    protected static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    protected static string TextOf(string name)
    {
        GameObject g = Find(name);
        return g.GetComponent<Text>() != null ? g.GetComponent<Text>().text : g.GetComponent<TMP_Text>().text;
    }

    protected static string SpriteOf(string name)
    {
        return Find(name).GetComponent<Image>().sprite.name;
    }

    protected static Color ColorOf(string name)
    {
        return Find(name).GetComponent<Image>().color;
    }

    protected static GameGen Game
    {
        get { return Find("GameGen").GetComponent<GameGen>(); }
    }

    // Opens a round from the menu's button and waits out the 3-2-1 intro.
    protected void StartRound(string button = "btnPlayIcon")
    {
        Open("MainMenu");
        Click(button);
        Wait(4.5);
    }

    protected static void SetTile(string tile, string text, string value = "1")
    {
        Find(tile + "_text").GetComponent<Text>().text = text;
        Find(tile + "_value").GetComponent<Text>().text = value;
    }

    // The first onset and rime tiles that make a word of the list, or that don't.
    protected static int[] Pair(bool word)
    {
        List<string> words = Game.wordList.fullWordList;
        for (int i = 1; i <= 12; i++)
        {
            for (int j = 1; j <= 12; j++)
            {
                if (words.Contains(TextOf("onset_" + i + "_text") + TextOf("rime_" + j + "_text")) == word)
                {
                    return new int[] { i, j };
                }
            }
        }
        return null;
    }

    protected void MakePair(bool word)
    {
        int[] pair = Pair(word);
        Click("onset_" + pair[0]);
        Click("rime_" + pair[1]);
    }
}
