// The player: opens the main menu, then reads one command a line from standard input (see
// Player.cs). PlayerPrefs are kept between runs in playerprefs.txt in the current folder.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        PlayerPrefs.UseFile("playerprefs.txt");
        Scenes.Register();
        Player player = new Player(Console.Out);
        Host.Open("MainMenu");
        Host.Frame();
        Console.WriteLine("scene: MainMenu (" + Player.Commands + ")");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (!player.Execute(line))
            {
                break;
            }
        }
    }
}
