// The scenes, built as the engine would load them from the game's scene files (which are not
// here): the objects that the scripts look up by name or tag, every inspector field given an
// object or a blank placeholder, the buttons wired to the scripts' handlers, and the starting texts.
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Registers a builder for each scene name and builds each scene from plain GameObjects. Each
/// builder first creates and wires what the scripts need, then calls Fill, so only inspector fields
/// still null get placeholders.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Shared, so the registration key and every caller use the same spaced name.
    /// </summary>
    public const string MatchResults = "Game Over Match";

    /// <summary>
    /// Must run before Host.Open. The names must match the strings the scripts pass to
    /// SceneManager.LoadScene, such as "Game" in MainMenuController.
    /// </summary>
    public static void Register()
    {
        Host.RegisterScene("MainMenu", BuildMainMenu);
        Host.RegisterScene("Game", BuildGame);
        Host.RegisterScene("Game Over", BuildGameOver);
        Host.RegisterScene(MatchResults, BuildMatchResults);
    }

    static void BuildMainMenu()
    {
        GameObject menu = new GameObject("menu");
        // Both scripts sit on the one "menu" object.
        MenuThemes themes = menu.AddComponent<MenuThemes>();
        MainMenuController controller = menu.AddComponent<MainMenuController>();
        HelpPage help = new GameObject("help").AddComponent<HelpPage>();

        themes.mainMenuController = controller;
        themes.jewelText = Label("jewelText", "0");
        // The two scripts share one Text, so a jewel count written by either shows on the same
        // label.
        controller.jewelsText = themes.jewelText;
        themes.numJewelsText = Label("numJewelsText", "0");
        themes.trophyText = Label("trophyText", "0");
        themes.themeCostText = Label("themeCostText", "0");
        themes.whiteColor = Color.white;
        themes.blackColor = Color.black;
        themes.arrowNextImage = ButtonImage("arrowNextImage", themes.ThemeNext);
        themes.arrowPreviousImage = ButtonImage("arrowPreviousImage", themes.ThemePrevious);
        themes.themeJewelsButton = ButtonImage("themeJewelsButton", themes.PurchaseThemeJewel).gameObject;
        themes.btnPlayIcon = ButtonImage("btnPlayIcon", controller.PlayTimedGame);
        themes.menuButtonOfflinePracticeImage = ButtonImage("menuButtonOfflinePracticeImage", controller.PlayPracticeGame);
        themes.menuButtonDailySoloImage = ButtonImage("menuButtonDailySoloImage", controller.PlayDailyGame);
        // Runs after the explicit assignments, so the labels and buttons set above are kept and
        // only empty fields are filled.
        Fill(themes);

        help.leftArrow = ButtonImage("leftArrow", help.LeftArrow).gameObject;
        help.rightArrow = ButtonImage("rightArrow", help.RightArrow).gameObject;
        Fill(help);
    }

    static void BuildGame()
    {
        GameObject root = new GameObject("GameGen");
        GameGen game = root.AddComponent<GameGen>();
        game.wordList = root.AddComponent<WordList>();
        game.gameAnimations = root.AddComponent<GameAnimations>();

        // x is a fraction of Screen.width, read at build time. At 800 by 600 the onset grid
        // centres at (200, 240) and the rime grid at (600, 240), each 360 by 360; a later screen
        // command does not move them.
        game.onsetGrid = Grid("onset_grid", 0.25f);
        game.rimeGrid = Grid("rime_grid", 0.75f);
        // Copies, so Draw's removals leave WordList's arrays intact. Drawing without putting back
        // gives the 12 tiles 12 different sounds out of 19 onsets and 24 rimes; a list shorter
        // than 12 would make Draw throw.
        List<string> onsets = new List<string>(game.wordList.onsetList1);
        List<string> rimes = new List<string>(game.wordList.rimeList1);
        // The numbers 1 to 12 must match GameGen's OnsetPicked1..OnsetPicked12 and
        // RimePicked1..RimePicked12 handlers, which Tile looks up by name.
        for (int i = 1; i <= 12; i++)
        {
            Tile<OnsetObject>(game, "onset", i, game.onsetGrid, Draw(onsets));
        }
        for (int i = 1; i <= 12; i++)
        {
            Tile<RimeObject>(game, "rime", i, game.rimeGrid, Draw(rimes));
        }

        // Top objects get no tag, so OnsetObject and RimeObject report CanExpire as false for them
        // and they never age.
        GameObject onsetTop = Top<OnsetObject>(game, "onset_top", 0.25f);
        game.topOnsetImg = onsetTop.GetComponent<Image>();
        game.topOnsetText = Label("onset_top_text", "", onsetTop);
        game.topOnsetValText = Label("onset_top_value", "", onsetTop);
        // The top tile's own text field points at the same label that GameGen holds as
        // topOnsetText.
        onsetTop.GetComponent<OnsetObject>().onsetText = game.topOnsetText;
        GameObject rimeTop = Top<RimeObject>(game, "rime_top", 0.75f);
        game.topRimeImg = rimeTop.GetComponent<Image>();
        game.topRimeText = Label("rime_top_text", "", rimeTop);
        game.topRimeValText = Label("rime_top_value", "", rimeTop);
        rimeTop.GetComponent<RimeObject>().rimeText = game.topRimeText;

        // Not stored in any field; they exist only as named objects in the scene.
        TmpLabel("score_text", "0");
        TmpLabel("time_text", "60");
        game.overlayObj = new GameObject("overlayObj");
        game.overlayImg = game.overlayObj.AddComponent<Image>();
        game.introCountTMP = TmpLabel("introCountTMP", "3", game.overlayObj);
        game.jewelsText = Label("jewelsText", "0");
        game.trophiesText = Label("trophiesText", "0");
        game.wordMadeFooterObj = TmpLabel("wordMadeFooterObj", "").gameObject;
        game.rainbowOnset = Image(null, "rainbowOnset").gameObject;
        game.rainbowRime = Image(null, "rainbowRime").gameObject;
        game.greenOnset = Image(null, "greenOnset").gameObject;
        game.greenRime = Image(null, "greenRime").gameObject;
        game.redOnset = Image(null, "redOnset").gameObject;
        game.redRime = Image(null, "redRime").gameObject;
        game.volumeImage = ButtonImage("volumeImage", game.ToggleVolume);
        ButtonImage("home_button", game.GoHome);
        GameObject prefabs = new GameObject("prefabs");
        // Deactivating the parent makes jewelObject inactive in the hierarchy, so GameObject.Find
        // misses it and show skips it.
        prefabs.SetActive(false);
        // Set by reflection because the field is non-public. If GameGen had no such instance
        // field, GetField would return null and SetValue would throw.
        game.GetType().GetField("jewelObject", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(game, Child("jewelObject", prefabs));
        // The listed fields stay null for GameGen to set itself.
        Fill(game, "onsetsList", "rimesList", "tempPickedOnset", "onsetTopObj", "rimeTopObj", "scoreTextObj", "timeTextObj", "levelTextObj",
            "onsetPickedObj", "rimePickedObj", "onsetHeldObj", "rimeHeldObj", "onsetExpiredObj", "rimeExpiredObj",
            "curOnsetValObj", "curRimeValObj", "curOnsetTextObj", "curRimeTextObj");
    }

    static void BuildGameOver()
    {
        GameObject root = new GameObject("GameOver");
        GameOverThemeManager theme = root.AddComponent<GameOverThemeManager>();
        GameOverPage page = root.AddComponent<GameOverPage>();
        page.highScoreManager = root.AddComponent<HighScoreManager>();
        Image(null, "gameover_panel");
        Image(null, "bottom_image");

        page.inputObject = new GameObject("inputObject");
        // Here NameInput and SaveButton place the field and the button under inputObject.
        page.nameInput = NameInput(page.inputObject, page.resetField);
        page.nameInputText = page.nameInput.textComponent;
        page.saveOfflineButton = SaveButton(page.inputObject, page.SaveScoreOffline);
        // A second listener on the same button: a click runs page.SaveScoreOffline first, then
        // theme.TrySaveOffline, in the order they were added.
        page.saveOfflineButton.onClick.AddListener(theme.TrySaveOffline);
        page.scoreText = TmpLabel("scoreText", "0");
        ButtonImage("new_game_button", page.NewGame);
        ButtonImage("menu_button", page.GoToMenu);
        Fill(page);

        // The theme works on the page's own text and button, not on copies.
        theme.usernameText = page.nameInputText;
        theme.saveOfflineBtn = page.saveOfflineButton.gameObject;
        theme.saveOfflineText = page.saveOfflineButton.GetComponent<TextMeshProUGUI>();
        theme.buyThemeButton = ButtonImage("buy_theme_button", theme.PurchaseTheme).gameObject;
        theme.bgTileObj = new GameObject("bgTileObj");
        theme.bgTileObj.AddComponent<Renderer>();
        Fill(theme, "containerObj", "containerImg", "bottomObj", "bottomImg");
    }

    static void BuildMatchResults()
    {
        GameObject root = new GameObject("GameOverMatch");
        GameOverMatchPage page = root.AddComponent<GameOverMatchPage>();
        page.highScoreManager = root.AddComponent<HighScoreManager>();
        // In the match results the field and the button hang directly under the root object.
        page.nameInput = NameInput(root, page.resetField);
        page.nameInputText = page.nameInput.textComponent;
        page.saveOfflineButton = SaveButton(root, page.SaveScoreOffline);
        page.scoreText = TmpLabel("scoreText", "0");
        ButtonImage("new_game_button", page.NewGame);
        ButtonImage("menu_button", page.GoToMenu);
        Fill(page);
    }

    /// <summary>
    /// Any change of the field's value calls reset; the new text itself is ignored.
    /// </summary>
    static InputField NameInput(GameObject parent, Action reset)
    {
        GameObject field = Child("nameInput", parent);
        field.AddComponent<Image>();
        InputField input = field.AddComponent<InputField>();
        input.textComponent = Label("nameInputText", "", field);
        input.onValueChanged.AddListener(text => reset());
        return input;
    }

    static Button SaveButton(GameObject parent, Action save)
    {
        // The button's label is a TextMeshProUGUI on the same object, which BuildGameOver hands to
        // GameOverThemeManager as saveOfflineText.
        GameObject saveButton = Child("saveOfflineButton", parent);
        saveButton.AddComponent<Image>();
        saveButton.AddComponent<TextMeshProUGUI>().text = "save";
        Button button = saveButton.AddComponent<Button>();
        button.onClick.AddListener(() => save());
        return button;
    }

    static FlexibleGridLayoutGroup Grid(string name, float x)
    {
        GameObject grid = new GameObject(name);
        grid.transform.position = new Vector3(Screen.width * x, Screen.height * 0.4f, 0);
        ((RectTransform)grid.transform).sizeDelta = new Vector2(Screen.width * 0.45f, Screen.height * 0.6f);
        return grid.AddComponent<FlexibleGridLayoutGroup>();
    }

    // Tile onset_N / rime_N in its grid, its handler OnsetPickedN / RimePickedN, and its two labels.
    static void Tile<T>(GameGen game, string side, int number, FlexibleGridLayoutGroup grid, string sound) where T : TileObject, new()
    {
        string name = side + "_" + number;
        GameObject tile = Child(name, grid.gameObject);
        // The tag is what OnsetObject.CanExpire and RimeObject.CanExpire test, so only tiles made
        // here age.
        tile.tag = side;
        tile.AddComponent<Image>();
        // Looked up at build time but invoked only on a click, so a missing handler leaves handler
        // null and the click throws then. number is a parameter, so each tile's listener keeps its
        // own handler.
        MethodInfo handler = typeof(GameGen).GetMethod((side == "onset" ? "OnsetPicked" : "RimePicked") + number);
        tile.AddComponent<Button>().onClick.AddListener(() => handler.Invoke(game, null));
        Text text = Label(name + "_text", sound, tile);
        // Each tile's value label starts at "1".
        Label(name + "_value", "1", tile);
        T tileObject = tile.AddComponent<T>();
        tileObject.gameGen = game;
        // T must be OnsetObject or RimeObject; any other TileObject lands in the else branch, and
        // that cast throws. The detour through object is what lets a type parameter be cast to a
        // concrete class.
        if (tileObject is OnsetObject)
        {
            ((OnsetObject)(object)tileObject).onsetText = text;
        }
        else
        {
            ((RimeObject)(object)tileObject).rimeText = text;
        }
    }

    static GameObject Top<T>(GameGen game, string name, float x) where T : TileObject, new()
    {
        GameObject top = new GameObject(name);
        top.transform.position = new Vector3(Screen.width * x, Screen.height * 0.8f, 0);
        top.AddComponent<Image>();
        top.AddComponent<T>().gameGen = game;
        return top;
    }

    /// <summary>
    /// With ints, Random.Range excludes its upper bound: with 19 sounds the index runs from 0 to
    /// 18, and removing the drawn sound leaves 18. An empty list gives index 0, and sounds[0]
    /// throws.
    /// </summary>
    static string Draw(List<string> sounds)
    {
        int index = UnityEngine.Random.Range(0, sounds.Count);
        string sound = sounds[index];
        sounds.RemoveAt(index);
        return sound;
    }

    static GameObject Child(string name, GameObject parent)
    {
        GameObject child = new GameObject(name);
        // A null parent leaves the object at the root of the scene.
        if (parent != null)
        {
            child.transform.parent = parent.transform;
        }
        return child;
    }

    static Text Label(string name, string text, GameObject parent = null)
    {
        Text label = Child(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static TextMeshProUGUI TmpLabel(string name, string text, GameObject parent = null)
    {
        TextMeshProUGUI label = Child(name, parent).AddComponent<TextMeshProUGUI>();
        label.text = text;
        return label;
    }

    /// <summary>
    /// Unlike Label and TmpLabel, this helper takes the parent first.
    /// </summary>
    static Image Image(GameObject parent, string name)
    {
        return Child(name, parent).AddComponent<Image>();
    }

    /// <summary>
    /// Always at the scene root; the lambda adapts the Action to the button's onClick.
    /// </summary>
    static Image ButtonImage(string name, Action onClick)
    {
        Image image = Image(null, name);
        image.gameObject.AddComponent<Button>().onClick.AddListener(() => onClick());
        return image;
    }

    // Gives each inspector field that the scene has not set an object or a blank placeholder:
    // art and sounds named after the field (arrays of six, one per theme), and for an object or a
    // component a new object named after the field. Fields the script itself sets are left empty.
    static void Fill(MonoBehaviour script, params string[] setByScript)
    {
        // GetFields returns inherited public fields but not the private fields of base classes, so
        // a base class's private serialized fields are never filled.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            bool inspector = field.IsPublic || field.GetCustomAttribute<SerializeField>() != null;
            // A field counts as set when GetValue is not null, so anything assigned before Fill
            // keeps its value.
            if (!inspector || field.GetValue(script) != null || Array.IndexOf(setByScript, field.Name) >= 0)
            {
                continue;
            }
            Type type = field.FieldType;
            if (type == typeof(Sprite) || type == typeof(AudioClip) || type == typeof(Material))
            {
                field.SetValue(script, Asset(type, field.Name));
            }
            else if (type.IsArray && (type.GetElementType() == typeof(Sprite) || type.GetElementType() == typeof(AudioClip) || type.GetElementType() == typeof(Material)))
            {
                // A field named F gets assets named F[0] to F[5].
                Array assets = Array.CreateInstance(type.GetElementType(), 6);
                for (int i = 0; i < 6; i++)
                {
                    assets.SetValue(Asset(type.GetElementType(), field.Name + "[" + i + "]"), i);
                }
                field.SetValue(script, assets);
            }
            else if (type == typeof(GameObject))
            {
                field.SetValue(script, new GameObject(ObjectName(script, field.Name)));
            }
            else if (type == typeof(RectTransform))
            {
                field.SetValue(script, new GameObject(ObjectName(script, field.Name)).transform);
            }
            else if (typeof(Component).IsAssignableFrom(type))
            {
                // Covers any other component type: a Text or Image field, for example, gets a new
                // object carrying that component.
                field.SetValue(script, new GameObject(ObjectName(script, field.Name)).AddComponent(type));
            }
        }
    }

    static UnityEngine.Object Asset(Type type, string name)
    {
        // The asset type needs a public parameterless constructor.
        UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }

    /// <summary>
    /// Returns the field name, or "ScriptType.field" when an object of that name already exists. A
    /// GameOverPage field X, while an object X exists, gives "GameOverPage.X". The qualified name
    /// is not checked again, and placeholders made earlier in the same Fill count as existing.
    /// </summary>
    static string ObjectName(MonoBehaviour script, string field)
    {
        foreach (GameObject g in Host.Objects)
        {
            if (g.name == field)
            {
                return script.GetType().Name + "." + field;
            }
        }
        return field;
    }
}
