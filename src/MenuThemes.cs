/*
 * Builds the themed main menu. It applies a theme index (0 to 5) to sprites, materials, text
 * colours and sounds, and stores the choice in PlayerPrefs. It also shows a lock, a price and buy
 * buttons for a theme unless its "theme_N" key is "true", and it lets the player spend five jewels
 * to unlock one. Awake must run CheckJewels, then CheckTheme, then PlayJingle, because CheckTheme
 * sets curTheme through SetTheme and PlayJingle indexes by curTheme. A purchase updates
 * PlayerPrefs and the visible counters locally, then fires two GET coroutines whose responses are
 * only logged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Every per-theme array below is indexed by the theme number, and ThemeNext can reach 5. Each
/// array therefore needs an entry for indexes 0 through 5, or SetTheme and the sound methods throw
/// IndexOutOfRangeException.
/// </summary>
public class MenuThemes : MonoBehaviour
{
    public Image btnPlayIcon;
    public Image btnDailyIcon;
    public Image btnThemesIcon;
    public Image btnHighScoresIcon;
    public Image btnLoginIcon;

    public Sprite btnPlayWhite;
    public Sprite btnPlayBlack;
    public Sprite btnDailyWhite;
    public Sprite btnDailyBlack;
    public Sprite btnThemesWhite;
    public Sprite btnThemesBlack;
    public Sprite btnHighScoresWhite;
    public Sprite btnHighScoresBlack;
    public Sprite btnLoginWhite;
    public Sprite btnLoginBlack;

    public Text jewelText;
    public Text trophyText;
    public Text loginText;

    public Sprite appleBlack;
    public Sprite appleWhite;

    public Image appleImage;


    /// <summary>
    /// Index of the theme currently applied. SetTheme assigns it, and PlayJingle, SetTheme and
    /// PurchaseThemeJewel read it.
    /// </summary>
    public int curTheme;
    /// <summary>
    /// Page shown in the theme browser. SetTheme keeps it equal to curTheme, and ThemeNext and
    /// ThemePrevious step it between 0 and 5.
    /// </summary>
    public int themePage;

    public Image arrowPreviousImage;
    public Image arrowNextImage;
    public Image themePreviewImage;
    public Sprite [] themePreviewImages;

    public Image themePageContainer;
    public Image highScorePageContainer;
    public Image dailyPageContainer;
    public Image settingsPageContainer;
    public Image loginContainerImage;
    public Image profileContainerImage;
    /// <summary>
    /// One sprite per theme, shared by all six page and dialog containers in SetTheme.
    /// </summary>
    public Sprite [] containerSprite;

    public Image menuButtonOfflinePracticeImage;
    public Image menuButtonDailySoloImage;
    public Image menuButtonHighScoresImage;
    public Image menuButtonThemesImage;
    public Image menuButtonProfileImage;
    public Sprite [] menuButtonSprite;

    public Image logoImage;
    /// <summary>
    /// Supplies both the logo and the subtitle image, so both show the same sprite for a given
    /// theme.
    /// </summary>
    public Sprite [] logoSprite;

    public Image bottomImage;
    public Sprite [] bottomSprite;

    public Material[] bgMaterial;
    public Renderer bgRenderer;

    public Text menuButtonOfflinePracticeText;
    public Text menuButtonDailySoloText;
    public Text menuButtonHighScoresText;
    public Text menuButtonThemesText;
    public Text menuButtonProfileText;

    public Image menuSubtitleImage;

    /// <summary>
    /// Text colours applied by SetTheme. Light icon themes get whiteColor labels, and the others
    /// get blackColor.
    /// </summary>
    public Color whiteColor;
    public Color blackColor;

    public AudioClip[] themePreviewSounds;
    public AudioSource audioSource;

    /// <summary>
    /// One clip per theme. PlayJingle plays it when the menu opens.
    /// </summary>
    public AudioClip [] jingleSound;

    public Text themeCostText;
    public Text numJewelsText;

    public GameObject lockIcon;

    public bool hasTheme2 = false;
    public bool hasTheme3 = false;
    public bool hasTheme4 = false;
    public bool hasTheme5 = false;
    public bool hasTheme6 = false;

    public GameObject themeDollarsButton;
    public GameObject themeJewelsButton;

    public GameObject oneGamePreview;
    /// <summary>
    /// True when the theme on show is free or owned. SetTheme sets it for themes 1 to 5, and Awake
    /// sets it for theme 0.
    /// </summary>
    public bool hasCurTheme = false;

    public MainMenuController mainMenuController;

    /// <summary>
    /// Theme 0 is treated as always owned, so Awake hides the purchase controls and marks it as
    /// owned. For other themes it relies on hasCurTheme, which SetTheme has already set during
    /// CheckTheme. The else branch therefore only reapplies the locked state that SetTheme chose.
    /// </summary>
    void Awake()
    {
        Debug.Log("theme_2: " + PlayerPrefs.GetString("theme_2"));
        Debug.Log("theme_3: " + PlayerPrefs.GetString("theme_3"));
        Debug.Log("theme_4: " + PlayerPrefs.GetString("theme_4"));
        Debug.Log("theme_5: " + PlayerPrefs.GetString("theme_5"));
        Debug.Log("theme_6: " + PlayerPrefs.GetString("theme_6"));

        CheckJewels();
        CheckTheme();
        PlayJingle();

        if(curTheme == 0)
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            hasCurTheme = true;
        }
        else if(hasCurTheme == false)
        {
            lockIcon.SetActive(true);
            themeDollarsButton.SetActive(true);
            themeJewelsButton.SetActive(true);

            themeCostText.text = "5";
            oneGamePreview.SetActive(true);
        }
    }

    /// <summary>
    /// The jewel count is read from numJewelsText, not from PlayerPrefs. Callers must update that
    /// text first, as PurchaseThemeJewel does. The user_id and count are concatenated into the
    /// query string as they are.
    /// </summary>
    public void UpdateJewels()
    {
        string jewelsURL = "https://game-api.example/user_update_jewels.php?user_id=" + PlayerPrefs.GetString("user_id") + "&jewels=" + numJewelsText.text;

        Debug.Log("loginURL: " + jewelsURL);

        StartCoroutine(TryUpdateJewels(jewelsURL));
    }

    /// <summary>
    /// Waits for the request to finish. Only a network-level error is logged as an error. The
    /// response body is logged in every case, and nothing is fed back into the menu state.
    /// </summary>
    IEnumerator TryUpdateJewels(string tempUrl)
    {
        UnityWebRequest www = UnityWebRequest.Get(tempUrl);

        yield return www.Send();

        if(www.isNetworkError)
        {
            Debug.Log(www.error);

        }

        Debug.Log("resultString: " + www.downloadHandler.text);
    }

    /// <summary>
    /// Same flow as TryUpdateJewels. The theme unlock is already saved locally before this runs, so
    /// a failed request leaves the local unlock in place.
    /// </summary>
    IEnumerator TryUpdateTheme(string tempUrl)
    {
        UnityWebRequest www = UnityWebRequest.Get(tempUrl);

        yield return www.Send();

        if(www.isNetworkError)
        {
            Debug.Log(www.error);

        }

        Debug.Log("resultString: " + www.downloadHandler.text);
    }


    /// <summary>
    /// Unlocks the theme on show for 5 jewels. int.Parse throws FormatException if numJewelsText
    /// does not hold an integer. For example, 12 jewels on locked theme 2 gives 7: "theme_2" is set
    /// to "true", the lock and buy buttons hide, and both counters show 7. Theme 0 and any index
    /// outside 1 to 5 change nothing.
    /// </summary>
    public void PurchaseThemeJewel()
    {
        int tmpJewels = int.Parse(numJewelsText.text);

        Debug.Log("tmpJewels: " + tmpJewels.ToString());

        if(curTheme == 0) // do nothing
        {

        }
        else if(curTheme == 1)
        {
            Debug.Log("check1");

            // A theme already marked "true" is never charged again. Fewer than 5 jewels also
            // leaves everything unchanged, with no message shown.
            if(PlayerPrefs.GetString("theme_1") != "true")
            {
                Debug.Log("check2");

                if(tmpJewels >= 5)
                {
                    tmpJewels = tmpJewels - 5;
                    // Must precede UpdateJewels, which sends the value from this text field.
                    numJewelsText.text = tmpJewels.ToString();

                    PlayerPrefs.SetString("theme_1", "true");
                    // Clearing the preview flag here matches the owned-theme branches of SetTheme.
                    PlayerPrefs.SetInt("oneGamePreview", 0);

                    lockIcon.SetActive(false);
                    themeDollarsButton.SetActive(false);
                    themeJewelsButton.SetActive(false);

                    themeCostText.text = "0";
                    oneGamePreview.SetActive(false);
                    // Keeps the main menu's own jewel counter in step with this panel.
                    mainMenuController.jewelsText.text = numJewelsText.text;
                    PlayerPrefs.SetString("jewels", tmpJewels.ToString());
                    UpdateJewels();

                    string themeURL = "https://game-api.example/user_update_theme_1.php?user_id=" + PlayerPrefs.GetString("user_id");

                    Debug.Log("loginURL: " + themeURL);

                    StartCoroutine(TryUpdateTheme(themeURL));
                }

            }
        }
        else if(curTheme == 2)
        {
            Debug.Log("check1 2");

            if(PlayerPrefs.GetString("theme_2") != "true")
            {


                Debug.Log("check2 2");

                if(tmpJewels >= 5)
                {
                    Debug.Log("check3 2");
                    tmpJewels = tmpJewels - 5;
                    numJewelsText.text = tmpJewels.ToString();

                    PlayerPrefs.SetString("theme_2", "true");
                    PlayerPrefs.SetInt("oneGamePreview", 0);

                    lockIcon.SetActive(false);
                    themeDollarsButton.SetActive(false);
                    themeJewelsButton.SetActive(false);

                    themeCostText.text = "0";
                    mainMenuController.jewelsText.text = numJewelsText.text;
                    oneGamePreview.SetActive(false);
                    PlayerPrefs.SetString("jewels", tmpJewels.ToString());
                    UpdateJewels();

                    string themeURL = "https://game-api.example/user_update_theme_2.php?user_id=" + PlayerPrefs.GetString("user_id");

                    Debug.Log("loginURL: " + themeURL);

                    StartCoroutine(TryUpdateTheme(themeURL));
                }

            }
        }
        else if(curTheme == 3)
        {
            Debug.Log("check1 3");

            if(PlayerPrefs.GetString("theme_3") != "true")
            {


                Debug.Log("check2 3");

                if(tmpJewels >= 5)
                {
                    Debug.Log("check3 3");
                    tmpJewels = tmpJewels - 5;
                    numJewelsText.text = tmpJewels.ToString();

                    PlayerPrefs.SetString("theme_3", "true");
                    PlayerPrefs.SetInt("oneGamePreview", 0);

                    lockIcon.SetActive(false);
                    themeDollarsButton.SetActive(false);
                    themeJewelsButton.SetActive(false);

                    themeCostText.text = "0";

                    oneGamePreview.SetActive(false);
                    mainMenuController.jewelsText.text = numJewelsText.text;
                    PlayerPrefs.SetString("jewels", tmpJewels.ToString());
                    UpdateJewels();

                    string themeURL = "https://game-api.example/user_update_theme_3.php?user_id=" + PlayerPrefs.GetString("user_id");

                    Debug.Log("loginURL: " + themeURL);

                    StartCoroutine(TryUpdateTheme(themeURL));
                }

            }
        }
        else if(curTheme == 4)
        {
            if(PlayerPrefs.GetString("theme_4") != "true")
            {
                if(tmpJewels >= 5)
                {
                    tmpJewels = tmpJewels - 5;
                    numJewelsText.text = tmpJewels.ToString();

                    PlayerPrefs.SetString("theme_4", "true");
                    PlayerPrefs.SetInt("oneGamePreview", 0);

                    lockIcon.SetActive(false);
                    themeDollarsButton.SetActive(false);
                    themeJewelsButton.SetActive(false);

                    themeCostText.text = "0";
                    oneGamePreview.SetActive(false);

                    PlayerPrefs.SetString("jewels", tmpJewels.ToString());
                    mainMenuController.jewelsText.text = numJewelsText.text;
                    UpdateJewels();

                    string themeURL = "https://game-api.example/user_update_theme_4.php?user_id=" + PlayerPrefs.GetString("user_id");

                    Debug.Log("loginURL: " + themeURL);

                    StartCoroutine(TryUpdateTheme(themeURL));
                }

            }
        }
        else if(curTheme == 5)
        {
            if(PlayerPrefs.GetString("theme_5") != "true")
            {
                if(tmpJewels >= 5)
                {
                    tmpJewels = tmpJewels - 5;
                    numJewelsText.text = tmpJewels.ToString();

                    PlayerPrefs.SetString("theme_5", "true");
                    lockIcon.SetActive(false);

                    PlayerPrefs.SetInt("oneGamePreview", 0);

                    themeDollarsButton.SetActive(false);
                    themeJewelsButton.SetActive(false);

                    themeCostText.text = "0";
                    oneGamePreview.SetActive(false);

                    PlayerPrefs.SetString("jewels", tmpJewels.ToString());
                    mainMenuController.jewelsText.text = numJewelsText.text;
                    UpdateJewels();

                    string themeURL = "https://game-api.example/user_update_theme_5.php?user_id=" + PlayerPrefs.GetString("user_id");

                    Debug.Log("loginURL: " + themeURL);

                    StartCoroutine(TryUpdateTheme(themeURL));
                }

            }
        }

        Debug.Log("theme_2: " + PlayerPrefs.GetString("theme_2"));
        Debug.Log("theme_3: " + PlayerPrefs.GetString("theme_3"));
        Debug.Log("theme_4: " + PlayerPrefs.GetString("theme_4"));
        Debug.Log("theme_5: " + PlayerPrefs.GetString("theme_5"));
        Debug.Log("theme_6: " + PlayerPrefs.GetString("theme_6"));

    } 

    /// <summary>
    /// Jewels are stored as a string under "jewels", and both jewel labels copy that string. When
    /// the key is missing it is seeded with "0", and the labels keep whatever text they already
    /// had.
    /// </summary>
    public void CheckJewels()
    {
        // With the default theme saved, or no "theme" key at all (GetInt returns 0), no purchase
        // controls are needed.
        if(PlayerPrefs.GetInt("theme") == 0)
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);
        }


        if(PlayerPrefs.HasKey("jewels"))
        {
            Debug.Log("jewels: " + PlayerPrefs.GetString("jewels"));
            numJewelsText.text = PlayerPrefs.GetString("jewels");
            jewelText.text = PlayerPrefs.GetString("jewels");

            if(PlayerPrefs.GetInt("jewels") > 10)
            {
                themeDollarsButton.SetActive(false);
                themeJewelsButton.SetActive(false);
            }
        }
        else
        {
            PlayerPrefs.SetString("jewels", "0");
        }
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing "volume" key, so no jingle plays until a non-zero
    /// volume is stored.
    /// </summary>
    void PlayJingle()
    {
        audioSource.clip = jingleSound[curTheme];

        if(PlayerPrefs.GetInt("volume") != 0)
            audioSource.Play();
    }

    /// <summary>
    /// A stored theme of 0 and a missing "theme" key both go to the else branch. That branch writes
    /// the three theme keys as 0 and applies theme 0.
    /// </summary>
    void CheckTheme()
    {
        if(PlayerPrefs.GetInt("theme") != 0) // if any theme has been played before
        {
            SetTheme(PlayerPrefs.GetInt("theme"));
            return;
        }
        else // default for first time
        {
            PlayerPrefs.SetInt("theme", 0);
            PlayerPrefs.SetInt("cur_theme", 0);
            PlayerPrefs.SetInt("cur_sound", 0);

            SetTheme(0);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Applies the theme visuals, saves the index to three PlayerPrefs keys and sets the ownership
    /// UI. The index is not range-checked, and a stored value outside the array bounds throws on
    /// the first lookup. Both arrows are reset to opaque, so ThemeNext and ThemePrevious must dim
    /// an arrow after calling this, not before.
    /// </summary>
    public void SetTheme(int theme)
    {
        curTheme = theme;
        themePage = theme;
        themePreviewImage.sprite = themePreviewImages[curTheme];
        MakeOpaque(arrowNextImage);
        MakeOpaque(arrowPreviousImage);

        themePageContainer.sprite = containerSprite[curTheme];
        highScorePageContainer.sprite = containerSprite[curTheme];
        dailyPageContainer.sprite = containerSprite[curTheme];
        settingsPageContainer.sprite = containerSprite[curTheme];

        profileContainerImage.sprite = containerSprite[curTheme];
        loginContainerImage.sprite = containerSprite[curTheme];

        menuButtonOfflinePracticeImage.sprite = menuButtonSprite[curTheme];
        menuButtonDailySoloImage.sprite = menuButtonSprite[curTheme];
        menuButtonHighScoresImage.sprite = menuButtonSprite[curTheme];
        menuButtonThemesImage.sprite = menuButtonSprite[curTheme];
        menuButtonProfileImage.sprite = menuButtonSprite[curTheme];

        logoImage.sprite = logoSprite[curTheme];
        menuSubtitleImage.sprite = logoSprite[curTheme];

        bottomImage.sprite = bottomSprite[curTheme];

        bgRenderer.material = bgMaterial[curTheme];

        // All three keys always receive the same index here.
        PlayerPrefs.SetInt("theme", curTheme);
        PlayerPrefs.SetInt("cur_theme", curTheme);
        PlayerPrefs.SetInt("cur_sound", curTheme);

        Debug.Log("theme_1: " + PlayerPrefs.GetString("theme_1"));
        Debug.Log("theme_2: " + PlayerPrefs.GetString("theme_2"));
        Debug.Log("theme_3: " + PlayerPrefs.GetString("theme_3"));
        Debug.Log("theme_4: " + PlayerPrefs.GetString("theme_4"));
        Debug.Log("theme_5: " + PlayerPrefs.GetString("theme_5"));

        Debug.Log("curTheme: " + curTheme.ToString());

        // Themes 1, 2, 4 and 5 use white icons and labels. Themes 0 and 3 use black ones. The
        // jewel and trophy counts stay white in both cases, and the login text takes the opposite
        // colour to the buttons.
        if(curTheme == 1 || curTheme == 2 || curTheme == 4 || curTheme == 5)
        {
            // apply white theme
            btnPlayIcon.sprite = btnPlayWhite;
            btnDailyIcon.sprite = btnDailyWhite;
            btnThemesIcon.sprite = btnThemesWhite;
            btnHighScoresIcon.sprite = btnHighScoresWhite;
            btnLoginIcon.sprite = btnLoginWhite;

            menuButtonOfflinePracticeText.color = whiteColor;
            menuButtonDailySoloText.color = whiteColor;
            menuButtonHighScoresText.color = whiteColor;
            menuButtonThemesText.color = whiteColor;
            menuButtonProfileText.color = whiteColor;

            jewelText.color = whiteColor;
            trophyText.color = whiteColor;

            appleImage.sprite = appleWhite;
            loginText.color = blackColor;
        }
        else
        {
            btnPlayIcon.sprite = btnPlayBlack;
            btnDailyIcon.sprite = btnDailyBlack;
            btnThemesIcon.sprite = btnThemesBlack;
            btnHighScoresIcon.sprite = btnHighScoresBlack;
            btnLoginIcon.sprite = btnLoginBlack;

            menuButtonOfflinePracticeText.color = blackColor;
            menuButtonDailySoloText.color = blackColor;
            menuButtonHighScoresText.color = blackColor;
            menuButtonThemesText.color = blackColor;
            menuButtonProfileText.color = blackColor;

            jewelText.color = whiteColor;
            trophyText.color = whiteColor;

            appleImage.sprite = appleBlack;
            loginText.color = whiteColor;

        }

        // Theme 0 is free. Themes 1 to 5 count as owned only when their "theme_N" string equals
        // "true" exactly. The free branch does not change hasCurTheme, so Awake sets it for theme
        // 0.
        if(curTheme == 0)
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
        }
        else if(curTheme == 1 && PlayerPrefs.GetString("theme_1") == "true")
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            PlayerPrefs.SetInt("oneGamePreview", 0);
            hasCurTheme = true;
        }
        else if(curTheme == 2 && PlayerPrefs.GetString("theme_2") == "true")
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            PlayerPrefs.SetInt("oneGamePreview", 0);
            hasCurTheme = true;
        }
        else if(curTheme == 3 && PlayerPrefs.GetString("theme_3") == "true")
        {
            Debug.Log("theme3 true");
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            PlayerPrefs.SetInt("oneGamePreview", 0);
            hasCurTheme = true;
        }
        else if(curTheme == 4 && PlayerPrefs.GetString("theme_4") == "true")
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            PlayerPrefs.SetInt("oneGamePreview", 0);
            hasCurTheme = true;
        }
        else if(curTheme == 5 && PlayerPrefs.GetString("theme_5") == "true")
        {
            lockIcon.SetActive(false);
            themeDollarsButton.SetActive(false);
            themeJewelsButton.SetActive(false);

            themeCostText.text = "0";
            oneGamePreview.SetActive(false);
            PlayerPrefs.SetInt("oneGamePreview", 0);
            hasCurTheme = true;
        }
        else
        {
            lockIcon.SetActive(true);
            themeDollarsButton.SetActive(true);
            themeJewelsButton.SetActive(true);

            themeCostText.text = "5";
            oneGamePreview.SetActive(true);
            PlayerPrefs.SetInt("oneGamePreview", 1);
            hasCurTheme = false;
        }

  
    }

    /// <summary>
    /// Uses the same rule as PlayJingle: a zero or missing "volume" key keeps it silent. Unlike
    /// PlayJingle, it takes the index as a parameter.
    /// </summary>
    public void PlayThemeSound(int theme)
    {
        audioSource.clip = themePreviewSounds[theme];
        
        if(PlayerPrefs.GetInt("volume") != 0)
            audioSource.Play();
    }

    /// <summary>
    /// Steps forward at most to 5. For example, from page 4 it moves to 5 and applies theme 5,
    /// which makes both arrows opaque. It then dims the next arrow. Pressing again at 5 skips the
    /// step and only re-dims it.
    /// </summary>
    public void ThemeNext()
    {
        if(themePage < 5)
        {
            themePage++;
            SetTheme(themePage);
            PlayThemeSound(themePage);
        }

        if(themePage == 5)
        {
            MakeTransparent(arrowNextImage);
        }

        // Reached even when nothing changed, so the previous arrow is lit whenever the browser is
        // not at page 0.
        MakeOpaque(arrowPreviousImage);
    }

    /// <summary>
    /// Mirror of ThemeNext. It stops at 0, dims the previous arrow there and re-lights the next
    /// arrow.
    /// </summary>
    public void ThemePrevious()
    {
        if(themePage > 0)
        {
            themePage--;
            SetTheme(themePage);
            PlayThemeSound(themePage);
        }

        if(themePage == 0)
        {
            MakeTransparent(arrowPreviousImage);
        }

        MakeOpaque(arrowNextImage);
    }

    /// <summary>
    /// Changes only the alpha to 0.5 and keeps the image's RGB tint. This serves as the visual sign
    /// that an arrow is at the end of its range.
    /// </summary>
    void MakeTransparent(Image image)
    {
        Color tmpColor = image.color;
        tmpColor.a = 0.5f; // 50% transparency
        image.color = tmpColor;
    }

    /// <summary>
    /// Restores full alpha without touching the RGB tint. SetTheme calls it on both arrows every
    /// time a theme is applied.
    /// </summary>
    void MakeOpaque(Image image)
    {
        Color tmpColor = image.color;
        tmpColor.a = 1f;
        image.color = tmpColor;
    }


}
