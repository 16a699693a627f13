// The player's commands, as a person at the screen gives them.
using System;
using System.Globalization;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Runs one text command at a time against the hosted scene and writes every answer to the
/// TextWriter given at construction; click, type, load and screen each end with Host.Frame, so the
/// next command sees their result.
/// </summary>
public class Player
{
    /// <summary>
    /// Doubles as the help text: Execute prints it for an unknown command or wrong arguments, and
    /// Program prints it at start-up.
    /// </summary>
    public const string Commands = "commands: click NAME, type NAME TEXT, wait SECONDS, show [PREFIX], load SCENE, screen W H, quit";

    readonly TextWriter output;

    public Player(TextWriter output)
    {
        this.output = output;
    }

    // Carries out one command; false once it is "quit".
    public bool Execute(string line)
    {
        // At most three pieces and no empty ones, so "type name  hello world" gives ["type",
        // "name", "hello world"] and the text keeps its inner spaces; a blank line gives no words
        // and is ignored.
        string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return true;
        }
        string command = words[0];
        // Everything after the command word, so "click Play Button" gives "Play Button" even
        // though words holds three pieces; type uses words[1] and words[2] instead.
        string argument = words.Length > 1 ? line.Trim().Substring(command.Length).Trim() : "";
        double seconds;
        int width, height;
        if (command == "quit")
        {
            return false;
        }
        else if (command == "click" && words.Length >= 2)
        {
            Click(argument);
        }
        else if (command == "type" && words.Length >= 2)
        {
            Type(words[1], words.Length > 2 ? words[2] : "");
        }
        else if (command == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            Host.Run(seconds);
        }
        else if (command == "show")
        {
            Show(argument);
        }
        else if (command == "load" && words.Length >= 2)
        {
            // An unregistered name only prints a message; the current scene stays open.
            if (Host.HasScene(argument))
            {
                Host.Open(argument);
                Host.Frame();
                output.WriteLine("scene: " + argument);
            }
            else
            {
                output.WriteLine("no scene " + argument);
            }
        }
        else if (command == "screen" && words.Length == 3 && int.TryParse(words[1], out width) && int.TryParse(words[2], out height))
        {
            Screen.width = width;
            Screen.height = height;
            Host.Frame();
        }
        else
        {
            // Also reached by a known command with the wrong number of words, such as a bare
            // "click"; Execute still returns true, so the input loop goes on.
            output.WriteLine(Commands);
        }
        return true;
    }

    // A tap on the button of the active object NAME, then the frame it happens in.
    public void Click(string name)
    {
        GameObject target = GameObject.Find(name);
        Button button = target == null ? null : target.GetComponent<Button>();
        if (button == null)
        {
            output.WriteLine("no button " + name + " on screen");
            return;
        }
        // Remembered so that a scene change made by the button's handler is noticed after the
        // frame and reported, with one more frame for the new scene.
        string scene = Host.SceneName;
        button.OnPointerClick(new PointerEventData());
        Host.Frame();
        if (Host.SceneName != scene)
        {
            Host.Frame();
            output.WriteLine("scene: " + Host.SceneName);
        }
    }

    public void Type(string name, string text)
    {
        GameObject target = GameObject.Find(name);
        InputField field = target == null ? null : target.GetComponent<InputField>();
        if (field == null)
        {
            output.WriteLine("no input field " + name + " on screen");
            return;
        }
        // A field that is not interactable keeps its old text, but the frame still runs. Setting
        // text runs the field's onValueChanged listeners when the value changes, such as the reset
        // hook from Scenes.NameInput.
        if (field.IsInteractable())
        {
            field.text = text;
        }
        Host.Frame();
    }

    /// <summary>
    /// An empty prefix lists every active object, since StartsWith("") is true for any name; the
    /// order is that of Host.Objects.
    /// </summary>
    public void Show(string prefix)
    {
        output.WriteLine("scene: " + Host.SceneName);
        foreach (GameObject g in Host.Objects)
        {
            if (!g.activeInHierarchy || !g.name.StartsWith(prefix))
            {
                continue;
            }
            string line = "  " + g.name;
            Button button = g.GetComponent<Button>();
            if (button != null)
            {
                line += button.IsInteractable() ? " [button]" : " [button, off]";
            }
            if (g.GetComponent<InputField>() != null)
            {
                line += g.GetComponent<InputField>().IsInteractable() ? " [input]" : " [input, off]";
            }
            if (g.GetComponent<Text>() != null)
            {
                line += " \"" + g.GetComponent<Text>().text + "\"";
            }
            if (g.GetComponent<TMP_Text>() != null)
            {
                line += " \"" + g.GetComponent<TMP_Text>().text + "\"";
            }
            if (g.GetComponent<Image>() != null && g.GetComponent<Image>().sprite != null)
            {
                line += " sprite=" + g.GetComponent<Image>().sprite.name;
            }
            // Components the object lacks come back as null and are skipped. A colour is printed
            // only when its text form differs from white's, so differences smaller than ToString's
            // rounding count as white.
            foreach (Graphic graphic in new Graphic[] { g.GetComponent<Image>(), g.GetComponent<Text>(), g.GetComponent<TMP_Text>() })
            {
                if (graphic != null && graphic.color.ToString() != Color.white.ToString())
                {
                    line += " color=" + graphic.color;
                }
            }
            output.WriteLine(line);
        }
    }
}
