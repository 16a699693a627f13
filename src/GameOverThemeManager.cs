/*
 * Skins the game-over screen for the stored theme. Start first sets the theme purchase button from
 * oneGamePreview; in preview it also resets cur_theme and cur_sound to 0, so the classic look is
 * applied below. It then loads six Theme objects from XML files under the data path and finds the
 * panel and bottom images by name, even when they are inactive. Finally it dispatches on cur_theme
 * 0 to 5 to a Set method that swaps two sprites and the background tile's material. LoadTex and
 * LoadSprite read image files from disk into textures and sprites.
 */
using UnityEngine;
using TMPro;
using System.IO;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using pingak9;

public class GameOverThemeManager : MonoBehaviour {

    public GameObject buyThemeButton;

    public GameObject containerObj;
    public Image containerImg;

    public GameObject bottomObj;
    public Image bottomImg;

    public GameObject saveOfflineBtn;
    /// <summary>
    /// Set by TrySaveOffline so its work happens at most once per scene load.
    /// </summary>
    public bool offlineSaved;
    public Text usernameText;
    public TextMeshProUGUI saveOfflineText;

    public GameObject bgTileObj;

    Theme bambooTheme;
    Theme classicTheme;
    Theme futureTheme;
    Theme nightTheme;
    Theme kidsTheme;
    Theme technoTheme;

    public Sprite containerClassic;
    public Sprite containerBamboo;
    public Sprite containerFuture;
    public Sprite containerKids;
    public Sprite containerNight;
    public Sprite containerTechno;
    public Sprite bottomClassic;
    public Sprite bottomBamboo;
    public Sprite bottomFuture;
    public Sprite bottomKids;
    public Sprite bottomNight;
    public Sprite bottomTechno;


    public Material bgClassic;
    public Material bgBamboo;
    public Material bgFuture;
    public Material bgKids;
    public Material bgNight;
    public Material bgTechno;


    public void TrySaveOffline(){
        // The name needs more than 4 characters: "abcd" is rejected and "abcde" is accepted.
        if (usernameText.text.Length > 4 && offlineSaved == false)
        {
            offlineSaved = true;
            saveOfflineBtn.SetActive(false);
        }
    }

	public void PurchaseTheme(){
	}

    void Start()
    {

        // Because cur_theme is written as 0 before the dispatch below, a preview always ends on
        // the classic look and replaces the stored theme choice.
        if(PlayerPrefs.GetInt("oneGamePreview") == 1)
        {
            buyThemeButton.SetActive(true);
            PlayerPrefs.SetInt("cur_theme", 0);
            PlayerPrefs.SetInt("cur_sound", 0);
        }
        else
        {
            buyThemeButton.SetActive(false);
        }

        // Each path is built on Application.dataPath, which is a file system path, so the files
        // are read with file IO rather than Resources.Load.
        bambooTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Bamboo.speedspelltheme/ThemeSettings.xml"));
        classicTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Classic.speedspelltheme/ThemeSettings.xml"));
        futureTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Future.speedspelltheme/ThemeSettings.xml"));
        nightTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Night.speedspelltheme/ThemeSettings.xml"));
        kidsTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Kids.speedspelltheme/ThemeSettings.xml"));
        technoTheme = XMLUtils.ImportXml<Theme>(System.IO.Path.Combine(Application.dataPath, "Resources/Techno.speedspelltheme/ThemeSettings.xml"));

        // FindIncludingInactive lets the panel be found even if it starts hidden; the Image
        // components are cached for the Set methods.
        containerObj = MyUtil.FindIncludingInactive("gameover_panel");
        containerImg = containerObj.GetComponent<Image>();

        bottomObj = MyUtil.FindIncludingInactive("bottom_image");
        bottomImg = bottomObj.GetComponent<Image>();

        // Without the key, or with a value outside 0 to 5, no Set method runs and the sprites
        // assigned in the inspector stay in place.
        if (PlayerPrefs.HasKey("cur_theme"))
        {
            if (PlayerPrefs.GetInt("cur_theme") == 0)
            {

                SetClassicTheme();
            }
            if (PlayerPrefs.GetInt("cur_theme") == 1)
            {

                SetBambooTheme();
            }
            if (PlayerPrefs.GetInt("cur_theme") == 2)
            {

                SetFutureTheme();
            }
            if (PlayerPrefs.GetInt("cur_theme") == 3)
            {

                SetKidsTheme();
            }
            if (PlayerPrefs.GetInt("cur_theme") == 4)
            {

                SetNightTheme();
            }
            if (PlayerPrefs.GetInt("cur_theme") == 5)
            {

                SetTechnoTheme();
            }
        }
    }
	


    /// <summary>
    /// Each Set method replaces exactly three things: the panel sprite, the bottom sprite and the
    /// bgTileObj renderer's material.
    /// </summary>
    public void SetClassicTheme()
    {
        containerImg.sprite = containerClassic;
        bottomImg.sprite = bottomClassic;
        bgTileObj.GetComponent<Renderer>().material = bgClassic;
    }
    public void SetBambooTheme()
    {
        containerImg.sprite = containerBamboo;
        bottomImg.sprite = bottomBamboo;
        bgTileObj.GetComponent<Renderer>().material = bgBamboo;
    }

    public void SetFutureTheme()
    {
        containerImg.sprite = containerFuture;
        bottomImg.sprite = bottomFuture;
        bgTileObj.GetComponent<Renderer>().material = bgFuture;
    }

    public void SetKidsTheme()
    {
        containerImg.sprite = containerKids;
        bottomImg.sprite = bottomKids;
        bgTileObj.GetComponent<Renderer>().material = bgKids;
    }

    public void SetNightTheme()
    {
        containerImg.sprite = containerNight;
        bottomImg.sprite = bottomNight;
        bgTileObj.GetComponent<Renderer>().material = bgNight;
    }

    public void SetTechnoTheme()
    {
        containerImg.sprite = containerTechno;
        bottomImg.sprite = bottomTechno;
        bgTileObj.GetComponent<Renderer>().material = bgTechno;
    }

    /// <summary>
    /// Returns null for an empty path or a missing file. The 1x1 texture is a placeholder that
    /// LoadImage resizes to the decoded image.
    /// </summary>
    Texture2D LoadTex(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        if (File.Exists(path))
        {
            var bytes = File.ReadAllBytes(path);
            var texture = new Texture2D(1, 1);
            texture.LoadImage(bytes);
            return texture;
        }
        return null;
    }

    /// <summary>
    /// Loads an image the same way as LoadTex, then wraps the whole texture in a sprite with its
    /// pivot at the centre (0.5, 0.5).
    /// </summary>
    Sprite LoadSprite(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        if (File.Exists(path))
        {
            var bytes = File.ReadAllBytes(path);
            var texture = new Texture2D(1, 1);
            texture.LoadImage(bytes);
            return Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
        }
        return null;
    }

    void Update()
    {

    }

    public void NewGame()
    {
        SceneManager.LoadScene("Game");
    }
}
