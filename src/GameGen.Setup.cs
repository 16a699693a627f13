/*
 * Prepares a word-building game scene from flags stored in PlayerPrefs. Start reads the proMode,
 * daily_game_mode, practice, matchMode and freeMode keys and uses them to switch icons, sprites,
 * labels and mode fields. It then calls ResetValues, InitObjects, SetCurrentTheme and CheckVolume
 * in that order and schedules IntroCountDown for one second later. InitObjects applies the sprite
 * set chosen by cur_theme to every tagged onset and rime tile and to the header, footer and logo.
 * It also caches the score and time text components that Start writes to afterwards. AddJewels
 * raises the jewel count by an amount that depends on the mode.
 */
#region

using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = System.Random;

#endregion

public partial class GameGen : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        greenOnset.SetActive(false);
        greenRime.SetActive(false);

        redOnset.SetActive(false);
        redRime.SetActive(false);


        // Pro mode uses the blue jewel and trophySprite; every other mode uses jewelSprite and
        // silverTrophySprite.
        if(PlayerPrefs.GetInt("proMode") == 1)
        {
            jewelImage.sprite = blueJewelSprite;
            trophyImage.sprite = trophySprite;
        }

        else
        {
            jewelImage.sprite = jewelSprite;
            trophyImage.sprite = silverTrophySprite;
        }


        // Daily games show trophies in place of jewels. The practice and pro checks below can hide
        // the trophy icon again, so their order matters.
        if(PlayerPrefs.GetInt("daily_game_mode") == 1 )
        {
            trophyIcon.SetActive(true);

            jewelsIcon.SetActive(false);
            jewelsTextObj.SetActive(false);

            trophyText.SetActive(true);
        }

        else
        {
            trophyIcon.SetActive(false);

            jewelsIcon.SetActive(true);
            jewelsTextObj.SetActive(true);

            trophyText.SetActive(false);
        }

        if(PlayerPrefs.GetInt("practice") == 1)
        {
            trophyIcon.SetActive(false);
            trophiesText.text = "";
        }


        // Pro mode outside a daily game shows no trophy count.
        if((PlayerPrefs.GetInt("proMode") == 1) && (PlayerPrefs.GetInt("daily_game_mode") != 1 ))
        {
            trophyIcon.SetActive(false);
            trophiesText.text = "";
        }


        shouldcountdown = true;

        if(PlayerPrefs.GetInt("matchMode") == 1)
        {
            matchMode = true;
        }

        else
        {
            matchMode = false;
        }


        if(PlayerPrefs.GetInt("freeMode") == 1)
        {
            freeMode = true;
        }

        else
        {
            freeMode = false;
        }


        // ResetValues sets timeLeft to 60, and the daily check further down may set it to 0, so
        // ResetValues must run first. InitObjects assigns timeText, which the practice checks
        // below write to.
        ResetValues();
        InitObjects();
        SetCurrentTheme();
        CheckVolume();


        rainbowOnset.SetActive(false);
        rainbowRime.SetActive(false);
        vfxWordMade.SetActive(false);

        // Invoke finds the method by its string name, so renaming IntroCountDown without updating
        // this string means the countdown never starts.
        Invoke("IntroCountDown", 1.0f);
        wordMadeFooterObj.SetActive(false);

        // Both rainbow overlays take onsetRainbow's color with alpha set to 0, so both start fully
        // transparent and share the same RGB.
        Color col = rainbowOnset.GetComponent<Image>().color;
        col.a = 0;
        rainbowOnset.GetComponent<Image>().color = col;
        rainbowRime.GetComponent<Image>().color = col;

        // GameObject.Find only returns active objects. Tiles named onset_1 and rime_1 must
        // therefore be active here, or the size reads on the next lines throw.
        GameObject firstOnset = GameObject.Find("onset_1");
        GameObject firstRime = GameObject.Find("rime_1");


        // Each overlay is sized to the first tile's rect. For example, a 200×120 onset_1 gives
        // rainbowOnset a sizeDelta of (200, 120).
        rainbowOnset.GetComponent<RectTransform>().sizeDelta = new Vector2(firstOnset.GetComponent<RectTransform>().rect.width, firstOnset.GetComponent<RectTransform>().rect.height);
        rainbowRime.GetComponent<RectTransform>().sizeDelta = new Vector2(firstRime.GetComponent<RectTransform>().rect.width, firstRime.GetComponent<RectTransform>().rect.height);

        if(PlayerPrefs.GetInt("practice") == 1)
        {
            timeText.text = "";
            timeLabelText.text = "";
        }


        // The hint countdown starts at 5 only when no hint has been shown yet.
        if(!hintShown) 
        {
            hintCountdown = 5;
        }
        

        // GetInt returns 0 for a missing key, so a daily game with no saved score counts as zero
        // here. Outside practice, such a game starts with no time, which overrides the 60 set by
        // ResetValues.
        if( ( PlayerPrefs.GetInt("daily_game_mode") == 1   ) && (PlayerPrefs.GetInt("daily_game_score") == 0 )  &&  ( PlayerPrefs.GetInt("practice") != 1 )   )
        {
            timeLeft = 0;
            timeText.text = "00";
        }


        if(PlayerPrefs.GetInt("proMode") == 1)
        {
            proFreeImage.sprite = proTag;
            proMode = true;
        }

        else
        {
            proFreeImage.sprite = freeTag;
            proMode = false;
        }


        Debug.Log("daily_game_mode: " + PlayerPrefs.GetInt("daily_game_mode").ToString());
        Debug.Log("langint: ");
        Debug.Log(PlayerPrefs.GetInt("langint"));



        if(PlayerPrefs.GetInt("practice") == 1)
        {
            timeText.text = "";
            trophyIcon.SetActive(false);
            trophyText.SetActive(false);
        }


    }




    /// <summary>
    /// A missing volume key is saved as 1, so later runs find it. A stored 0 means sound off, and
    /// any other value means on.
    /// </summary>
    public void CheckVolume()
    {
        if(PlayerPrefs.HasKey("volume"))
        {
            Debug.Log("volume_on found");
            if(PlayerPrefs.GetInt("volume") == 0) 
            {
                volume_on = false;
                Debug.Log("volume_on false");
                volumeImage.sprite = VolumeOffImg;
            }
            else
            {
                volume_on = true;
                Debug.Log("volume_on true");
                volumeImage.sprite = VolumeOnImg;
            }

        }

        else
        {
            PlayerPrefs.SetInt("volume" ,1);
            Debug.Log("volume_on not found");
            volume_on = true;
            volumeImage.sprite = VolumeOnImg;
        }

    }


    /// <summary>
    /// Only theme 4 switches to white text. InitObjects separately whitens the two top tiles for
    /// the same theme.
    /// </summary>
    public void SetCurrentTheme()
    {
        
        if (PlayerPrefs.GetInt("cur_theme") == 4) {
            SetWhiteText();
        }
    }


    /// <summary>
    /// FindGameObjectsWithTag returns active objects only, and each tagged tile must carry an
    /// Image. A cur_theme outside 0–5 matches no branch and leaves every sprite as it was in the
    /// scene.
    /// </summary>
    public void InitObjects()
    {
        // initializes main objects for proper theme settings


        onsetsList = GameObject.FindGameObjectsWithTag("onset");
        rimesList = GameObject.FindGameObjectsWithTag("rime");



        curTheme = PlayerPrefs.GetInt("cur_theme");



        foreach (GameObject g in onsetsList)
        {
            if (curTheme == 0)
            {
                g.GetComponent<Image>().sprite = onsetClassicImg;
            }

            if (curTheme == 1)
            {
                g.GetComponent<Image>().sprite = onsetBambooImg;
            }

            if (curTheme == 2)
            {
                g.GetComponent<Image>().sprite = onsetFutureImg;
            }

            if (curTheme == 3)
            {
                g.GetComponent<Image>().sprite = onsetKidsImg;
            }

            if (curTheme == 4)
            {
                g.GetComponent<Image>().sprite = onsetNightImg;
            }

            if (curTheme == 5)
            {
                g.GetComponent<Image>().sprite = onsetTechnoImg;
            }
        }

        foreach (GameObject g in rimesList)
        {
            if (curTheme == 0)
            {
                g.GetComponent<Image>().sprite = rimeClassicImg;
            }

            if (curTheme == 1)
            {
                g.GetComponent<Image>().sprite = rimeBambooImg;
            }

            if (curTheme == 2)
            {
                g.GetComponent<Image>().sprite = rimeFutureImg;
            }

            if (curTheme == 3)
            {
                g.GetComponent<Image>().sprite = rimeKidsImg;
            }

            if (curTheme == 4)
            {
                g.GetComponent<Image>().sprite = rimeNightImg;
            }

            if (curTheme == 5)
            {
                g.GetComponent<Image>().sprite = rimeTechnoImg;
            }
        }


        if (curTheme == 0)
        {
            topLogoImg.sprite = logoClassicImg;
        }

        if (curTheme == 1)
        {
            topLogoImg.sprite = logoBambooImg;
        }

        if (curTheme == 2)
        {
            topLogoImg.sprite = logoFutureImg;
        }

        if (curTheme == 3)
        {
            topLogoImg.sprite = logoKidsImg;
        }

        if (curTheme == 4)
        {
            topLogoImg.sprite = logoNightImg;
        }

        if (curTheme == 5)
        {
            topLogoImg.sprite = logoTechnoImg;
        }


        if (curTheme == 0)
        {
            topOnsetImg.sprite = onsetClassicImg;
        }

        if (curTheme == 1)
        {
            topOnsetImg.sprite = onsetBambooImg;
        }

        if (curTheme == 2)
        {
            topOnsetImg.sprite = onsetFutureImg;
        }

        if (curTheme == 3)
        {
            topOnsetImg.sprite = onsetKidsImg;
        }

        if (curTheme == 4)
        {
            topOnsetImg.sprite = onsetNightImg;
        }

        if (curTheme == 5)
        {
            topOnsetImg.sprite = onsetTechnoImg;
        }


        if (curTheme == 0)
        {
            topRimeImg.sprite = rimeClassicImg;
        }

        if (curTheme == 1)
        {
            topRimeImg.sprite = rimeBambooImg;
        }

        if (curTheme == 2)
        {
            topRimeImg.sprite = rimeFutureImg;
        }

        if (curTheme == 3)
        {
            topRimeImg.sprite = rimeKidsImg;
        }

        if (curTheme == 4)
        {
            topRimeImg.sprite = rimeNightImg;
        }

        if (curTheme == 5)
        {
            topRimeImg.sprite = rimeTechnoImg;
        }


        if (curTheme == 0)
        {
            headerImage.sprite = topClassicImg;
        }

        if (curTheme == 1)
        {
            headerImage.sprite = topBambooImg;
        }

        if (curTheme == 2)
        {
            headerImage.sprite = topFutureImg;
        }

        if (curTheme == 3)
        {
            headerImage.sprite = topKidsImg;
        }

        if (curTheme == 4)
        {
            headerImage.sprite = topNightImg;
        }

        if (curTheme == 5)
        {
            headerImage.sprite = topTechnoImg;
        }


        if (curTheme == 0)
        {
            footerImage.sprite = footerClassicImg;
        }

        if (curTheme == 1)
        {
            footerImage.sprite = footerBambooImg;
        }

        if (curTheme == 2)
        {
            footerImage.sprite = footerFutureImg;
        }

        if (curTheme == 3)
        {
            footerImage.sprite = footerKidsImg;
        }

        if (curTheme == 4)
        {
            footerImage.sprite = footerNightImg;
        }

        if (curTheme == 5)
        {
            footerImage.sprite = footerTechnoImg;
        }




        // The top tiles are looked up while still active because GameObject.Find skips inactive
        // objects. The references cached here are what later code uses to show them again.
        onsetTopObj = GameObject.Find("onset_top");
        rimeTopObj = GameObject.Find("rime_top");

        onsetTopObj.SetActive(false);
        rimeTopObj.SetActive(false);


        scoreTextObj = GameObject.Find("score_text");
        timeTextObj = GameObject.Find("time_text");


        // Both text objects must carry a TextMeshProUGUI component, or scoreText and timeText stay
        // null.
        scoreText = scoreTextObj.GetComponent<TextMeshProUGUI>();
        timeText = timeTextObj.GetComponent<TextMeshProUGUI>();



        // color fixes if white text theme is set
        if (PlayerPrefs.GetInt("cur_theme") == 4)
        {
            // Both top tiles need an OnsetObject or RimeObject component, or this theme-4 recolor
            // throws.
            onsetTopObj.GetComponent<OnsetObject>().onsetText.color = Color.white;
            rimeTopObj.GetComponent<RimeObject>().rimeText.color = Color.white;
        }


    }


    /// <summary>
    /// Restores per-game state to its starting values. Onset and rime difficulty both start at the
    /// range 0 to 2, the intro countdown at 3 and the timer at 60.
    /// </summary>
    public void ResetValues()
    {
        score = 0;
        curLevel = 0;

        min_difficulty_onset = 0;
        max_difficulty_onset = 2;

        min_difficulty_rime = 0;
        max_difficulty_rime = 2;
        

        onsetPressed = false;
        rimePressed = false;
        hasStarted = false;
        timeLeftToStart = 3;

        // The picked lists are replaced with new empty ones, so nothing from a previous round
        // carries over.
        pickedOnsets = new List<string>();
        pickedRimes = new List<string>();

        tempWord = "";

        wordMade = false;
        wordMadeAlpha = 0f;

        showFooter = false;
        hideFooter = false;

        introCountDown = 3;

        wordsMade = "";

        timeLeft = 60;


        // The saved per-game score and word list are emptied, so a new game starts with none.
        PlayerPrefs.SetString("tempScore","");
        PlayerPrefs.SetString("tempWordsMade","");

    }



    public void HideWordMadeFooter()
    {
        wordMadeFooterObj.SetActive(false);
    }




    /// <summary>
    /// Pro mode takes precedence over practice: with both flags set the gain is 3, not 1. For
    /// example, 10 jewels in pro mode become 13, and 10 in a normal game become 12.
    /// </summary>
    private void AddJewels()
    {
        if(PlayerPrefs.GetInt("proMode") == 1)
        {
            numJewels = numJewels + 3;
        }

        else if(PlayerPrefs.GetInt("practice") == 1)
        {
            numJewels = numJewels + 1;
        }


        else
        {
            numJewels = numJewels + 2;
        }

        // The label is refreshed right after each change, so it always shows the current count.
        jewelsText.text = numJewels.ToString();
    }
    
}
