/*
 * Runs the timing, hint search and onset selection for a timed round in which the player joins an
 * onset tile and a rime tile to make a word. IntroCountDown shows a 2-1 overlay countdown one
 * second apart and then starts CountDown, which reschedules itself every second by name through
 * Invoke. Each tick beeps through the final five seconds, updates the remaining or counted-up
 * time, runs the periodic hint search in FindMatch and calls GameOver when time runs out. The
 * OnsetPicked handlers share onsetPickedObj, onsetHeld and onsetHeldObj: a first tap picks a tile,
 * a second tap on the same tile holds it, and a tap while one is held resets the onsets. Many
 * tiles and labels are found by scene name, such as "onset_3_text" or "rime_7", so the scene's
 * object names must keep that pattern.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
public partial class GameGen : MonoBehaviour
{
    public Image jewelTrophyImage;
    bool speedMade;
public Image jewelImage;
public Sprite jewelSprite;
public Sprite blueJewelSprite;
public Image trophyImage;
public Sprite trophySprite;
public Sprite silverTrophySprite;
public int trophies;
    public GameObject jewelStart, jewelPop;
    public GameObject jewelsIcon, jewelsTextObj, trophyIcon, trophyText;
    public bool proMode;
    public Text jewelsText, trophiesText;
    public int numJewels;
    public int numTrophies;
public GameObject betaTagObj, proFreeTagObj;
public Image proFreeImage;
public Sprite freeTag, proTag;
    public TextMeshProUGUI countUpText;
    public int countUp;
    public TMP_Text introCountTMP;
    public bool gameStarted;
    public GameObject overlayObj;
    public Image overlayImg;
    bool matchMode;
    int wordsMadeNum;
    public GameObject rainbowOnset, rainbowRime;
    public GameObject box1;
    public GameObject box2;
    public  GameAnimations gameAnimations;
    public GameObject onsetShell, rimeShell;
    public TextMeshProUGUI gameNumberText;
    public int onsetLevelNum;   
    public int rimeLevelNum;
    public bool speedSpellMade;
    public UnityEngine.UI.FlexibleGridLayoutGroup onsetGrid;
    public UnityEngine.UI.FlexibleGridLayoutGroup rimeGrid;
    public GameObject wordMadeFooterObj;
    public int  min_difficulty_onset;
    public int  min_difficulty_rime;
    public AudioClip wordMadeClassic, wordMadeBamboo, wordMadeFuture, wordMadeKids, wordMadeNight, wordMadeTechno;
    public AudioClip wordNotMadeClassic, wordNotMadeBamboo, wordNotMadeFuture, wordNotMadeKids, wordNotMadeNight, wordNotMadeTechno;
    public AudioClip levelUpClassic, levelUpBamboo, levelUpFuture, levelUpKids, levelUpNight, levelUpTechno;
    public AudioSource gameSound;
    public AudioSource levelSound;
    public bool  volume_on;
    public WordList wordList;
    public OnsetObject tempPickedOnset;
    /// <summary>
    /// FindMatch walks these arrays to clear isHint, and ResetOnsets and ResetRimes walk them to
    /// restore colours, so every element needs an Image plus an OnsetObject or RimeObject
    /// component, or the member access throws.
    /// </summary>
    public UnityEngine.GameObject[] onsetsList;
    public UnityEngine.GameObject[] rimesList;
    int tempOnsetVal;
    int tempRimeVal;
    int tempScoreVal;
    public int score;
    public int curLevel;
    public int[] pickedLevel = new int[10];
    public AudioSource dingGoodSound, dingBadSound;
    public AudioSource levelUpSound;
    public GameObject onsetTopObj, rimeTopObj, scoreTextObj, timeTextObj, levelTextObj;
    Image onsetTopImage, rimeTopImage;
    TextMeshProUGUI scoreText, timeText, levelText;
    public bool freeMode;
    int numWordsMade;
    public bool onsetPressed;
    public bool rimePressed;
    bool hasStarted;
    /// <summary>
    /// Set by the second consecutive tap on the same tile. FindMatch searches only while one of
    /// these is true.
    /// </summary>
    public bool onsetHeld, rimeHeld;
    /// <summary>
    /// The picked object is the last tile tapped. The held object is set only on a repeated tap of
    /// the same tile. ResetOnsets and ResetRimes null both, so the next tap starts a new pick.
    /// </summary>
    public GameObject onsetPickedObj, rimePickedObj, onsetHeldObj, rimeHeldObj, onsetExpiredObj, rimeExpiredObj;
    public bool  onsetFading, rimeFading;
    bool firstWord, secondWord;
    int  firstWordVal, secondWordVal, wordTotal;
    public bool wordMade;
    public bool wordMadeShow;
    public Text wordMadeFooter;
    public float wordMadeAlpha;
    public  bool  showFooter, footerShown, hideFooter;
    public string wordsMade;
    public int curTheme;
    public Sprite topClassicImg, topBambooImg, topFutureImg, topKidsImg, topNightImg, topTechnoImg;
    public Sprite onsetClassicImg, onsetBambooImg, onsetFutureImg, onsetKidsImg, onsetNightImg, onsetTechnoImg;
    public Sprite rimeClassicImg, rimeBambooImg, rimeFutureImg, rimeKidsImg, rimeNightImg, rimeTechnoImg;
    public Sprite footerClassicImg, footerBambooImg, footerFutureImg, footerKidsImg, footerNightImg, footerTechnoImg;
    public Sprite logoClassicImg, logoBambooImg, logoFutureImg, logoKidsImg, logoNightImg, logoTechnoImg;
    public Image headerImage, footerImage, topOnsetImg, topRimeImg, topLogoImg ;
    /// <summary>
    /// Parsed with int.Parse from the tile's "_value" label, so an empty or non-numeric label
    /// throws FormatException during the tap.
    /// </summary>
    public int curOnsetVal;
    public int curRimeVal;
    /// <summary>
    /// FindMatch reads the held onset's or rime's text from these references, so a tile must be
    /// picked before its side can be searched.
    /// </summary>
    public GameObject curOnsetValObj, curRimeValObj, curOnsetTextObj, curRimeTextObj;
    public string curOnsetText, curRimeText;
    public Sprite VolumeOffImg, VolumeOnImg;
    public Text topOnsetValText, topRimeValText, topOnsetText, topRimeText;
    public Image volumeImage;
    /// <summary>
    /// While false and pro mode is off, CountDown runs FindMatch every fifth tick. FindMatch sets
    /// it to true when it finishes, which stops those searches.
    /// </summary>
    public bool hintShown;
    public string tmpOnsetStr;
    public string tmpRimeStr;
    public string curWord;
    /// <summary>
    /// 0 means the search is still open and 1 means a word was found, which ends both loops in
    /// FindMatch. CountDown resets it to 0 before each scheduled search.
    /// </summary>
    public int hasWordCheck;
    /// <summary>
    /// Persists between searches, so each search resumes after the last rime it checked instead of
    /// restarting at rime 1.
    /// </summary>
    public int curRimeNum;
    public bool rainbowFadeIn;
    public bool rainbowFadeOut;
    public float rainbowAlpha;
    /// <summary>
    /// Capped below 11 in FindMatch, so one search checks at most eleven candidates. CountDown
    /// zeroes both counters before calling it.
    /// </summary>
    public int onsetTries;
    public int rimeTries;
    public TMP_Text timeLabelText;
    public TMP_Text countdown5Text;
    [SerializeField]
    private GameObject vfxWordMade;
    [SerializeField]
    private GameObject jewelObject;
    public GameObject proFreeObj;
    public AudioClip  beepClip;
    /// <summary>
    /// Becomes true once practiceCountdown reaches zero. From then on, CountDown runs the practice
    /// closing countdown on practiceTiming instead.
    /// </summary>
    public bool practiceEnding = false;
    /// <summary>
    /// Works only when introCount is 3, 2 or 1. Any other value does nothing, and the countdown
    /// never reaches CountDown. Starting from 3 at time t, the overlay shows "2" at t, shows "1" at
    /// t+1, then clears and hides at t+2, and CountDown first runs at t+3. Invoke looks the method
    /// up by its string name, so renaming a method breaks the chain without a compile error.
    /// </summary>
    public void IntroCountDown() {
        if (introCount == 3){
            introCount = 2;
            introCountTMP.text = "2";
            Invoke("IntroCountDown", 1f);
        }else if (introCount == 2) {
            introCount = 1;
            introCountTMP.text = "1";
            Invoke("IntroCountDown", 1f);
        }else if (introCount == 1) {
            introCount = 0;
            introCountTMP.text = "";
            overlayObj.SetActive(false);
            // Both branches schedule the same call one second later.
            if (PlayerPrefs.GetInt("practice") == 1) {
                Invoke("CountDown", 1f);
            } else {
                Invoke("CountDown", 1f);
            }
        }
    }
public GameObject greenOnset, greenRime;
public GameObject redOnset, redRime;
public RectTransform onsetRect, rimeRect;
public Vector2 onsetSize, rimeSize;
    /// <summary>
    /// Runs once per second through Invoke. The digit is chosen from timeLeft before the decrement
    /// further down, so the shown digit is one less than timeLeft. For example, at 6 it shows "5"
    /// and beeps, then timeLeft drops to 5. At 2 it shows "1" and drops to 1. The next tick blanks
    /// the text, drops timeLeft to 0 and calls GameOver. The clip is assigned on every tick, but it
    /// plays only when volume_on is set.
    /// </summary>
    public void CountDown() {
        if (timeLeft == 6) {
            countdown5Text.text = "5";
            gameSound.clip = beepClip;
            if (volume_on) {
                gameSound.Play();
            }
        }else if (timeLeft == 5) {
            countdown5Text.text = "4";
            gameSound.clip = beepClip;
            if (volume_on) {
                gameSound.Play();
            }
        } else if ( timeLeft == 4) {
            countdown5Text.text = "3";
            gameSound.clip = beepClip;
            if (volume_on) {
                gameSound.Play();
            }
        }else if (timeLeft == 3) {
            countdown5Text.text = "2";
            gameSound.clip = beepClip;
            if (volume_on) {
                gameSound.Play();
            }
        }else if (timeLeft == 2) {
            countdown5Text.text = "1";
            gameSound.clip = beepClip;
            if (volume_on) {
                gameSound.Play();
            }
        }else {
            countdown5Text.text = "";
        }
        // Outside pro mode with no hint showing, hintShownTimer is held at 5 while hintCountdown
        // counts down. Reaching zero resets hintCountdown to 5, clears the search state and calls
        // FindMatch, so a search happens every fifth tick.
        if (PlayerPrefs.GetInt("proMode") == 0) {
            if (!hintShown) {
                hintShownTimer = 5;
                hintCountdown--;
                if (hintCountdown <= 0) {
                    hintCountdown = 5;
                    hasWordCheck = 0;
                    onsetTries = 0;
                    rimeTries = 0;
                    FindMatch();
                }
            }
            // After a hint appears, hintShownTimer counts down from 5 once per tick, then stays at
            // 0 and only logs.
            if (hintShown) {
                if (hintShownTimer == 0) {
                    Debug.Log("hintShown 0 ");
                } else {
                    hintShownTimer--;
                }
            }
        }
        // Practice mode first counts practiceCountdown down and blanks countdown5Text each tick.
        // This blank overrides any digit written from timeLeft earlier in the same tick. When the
        // count reaches zero or below, practiceEnding switches on.
        if (PlayerPrefs.GetInt("practice") == 1) {
            if (!practiceEnding) {
                countdown5Text.text = "";
                practiceCountdown--;
                Debug.Log("practiceCountdown: " + practiceCountdown);
                if (practiceCountdown <= 0) {
                    practiceEnding = true;
                }
            } else {
                // Unlike the timeLeft branch, the digit shown here equals practiceTiming. GameOver
                // fires only once practiceTiming is below zero. From 1, the sequence is: show "1"
                // and drop to 0, then a silent tick dropping to -1, then GameOver on the following
                // tick.
                if (practiceTiming == 5) {
                    countdown5Text.text = "5";
                    gameSound.clip = beepClip;
                    if (volume_on) {
                        gameSound.Play();
                    }
                }else if (practiceTiming == 4) {
                    countdown5Text.text = "4";
                    gameSound.clip = beepClip;
                    if (volume_on) {
                        gameSound.Play();
                    }
                } else if ( practiceTiming == 3) {
                    countdown5Text.text = "3";
                    gameSound.clip = beepClip;
                    if (volume_on) {
                        gameSound.Play();
                    }
                }else if (practiceTiming == 2) {
                    countdown5Text.text = "2";
                    gameSound.clip = beepClip;
                    if (volume_on) {
                        gameSound.Play();
                    }
                }else if (practiceTiming == 1) {
                    countdown5Text.text = "1";
                    gameSound.clip = beepClip;
                    if (volume_on) {
                        gameSound.Play();
                    }
                }else if (practiceTiming < 0) {
                    GameOver();
                }
                practiceTiming--;
            }
        }
        // Practice mode always reschedules and never touches timeLeft. Otherwise a new tick is
        // scheduled only while shouldcountdown is set.
        if (PlayerPrefs.GetInt("practice") == 1) {
            Invoke("CountDown", 1f);
        } else if (shouldcountdown) {
            // In a daily game whose stored daily score is 0, the clock counts up from countUp
            // instead of down. It writes the same number to both labels and never calls GameOver
            // from here.
            if (PlayerPrefs.GetInt("daily_game_mode") == 1 && PlayerPrefs.GetInt("daily_game_score") == 0) {
                countUp++;
                if (timeLeft < 10) {
                    countUpText.text = countUp.ToString();
                    timeTextObj.GetComponent<TextMeshProUGUI>().text = countUp.ToString();
                } else {
                    countUpText.text = countUp.ToString();
                    timeTextObj.GetComponent<TextMeshProUGUI>().text = countUp.ToString();
                }
                Invoke("CountDown", 1f);
            } else {
                // When timeLeft reaches 0, GameOver is called and no further tick is scheduled,
                // which stops the timer. Values below 10 are zero-padded, so 7 displays as "07".
                timeLeft--;
                if (timeLeft == 0) {
                    GameOver();
                } else if (timeLeft < 10) {
                    timeTextObj.GetComponent<TextMeshProUGUI>().text = "0" + timeLeft.ToString();
                } else {
                    timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                }
                Invoke("CountDown", 1f);
            }
        }
    }
/// <summary>
/// Hides the word-made effect. showVFX schedules this by name 2.4 seconds after it enables the
/// effect.
/// </summary>
public void finishVFX() {
    vfxWordMade.SetActive(false);
}
public void showVFX() {
    vfxWordMade.SetActive(true);
    Invoke("finishVFX", 2.4f);
}
    /// <summary>
    /// Searches for a valid word that uses the held tile. With an onset held, it advances
    /// curRimeNum, wrapping 13 back to 1 so it cycles 1 to 12. It reads the text of the scene
    /// object "rime_N_text", joins it after the onset text and tests the result against
    /// wordList.fullWordList. For example, if the held onset is "c" and "at" sits in rime_4, then
    /// "cat" is found, hasWordCheck becomes 1, and both the held onset and "rime_4" get isHint. If
    /// a named object is missing from the scene, GameObject.Find returns null and the GetComponent
    /// call throws.
    /// </summary>
    public void FindMatch() {
        while (hasWordCheck == 0 && onsetHeld &&  (onsetTries < 11)) {
            // While no hint is showing, every tile's flag is cleared before each check, so at most
            // the pair from the latest hit stays flagged.
            if (!hintShown) {
                foreach (GameObject g in onsetsList) {
                    g.GetComponent<OnsetObject>().isHint = false;
                }
                foreach (GameObject r in rimesList) {
                    r.GetComponent<RimeObject>().isHint = false;
                }
            }
            onsetTries++;
            curRimeNum++;
            if (curRimeNum == 13) {
                curRimeNum = 1;
            }
            tmpOnsetStr = curOnsetTextObj.GetComponent<Text>().text;
            tmpRimeStr = GameObject.Find("rime_" + curRimeNum + "_text").GetComponent<Text>().text;
            curWord = tmpOnsetStr + tmpRimeStr;
            if (wordList.fullWordList.Contains(curWord)) {
                hasWordCheck = 1;
                onsetHeldObj.GetComponent<OnsetObject>().isHint = true;
                GameObject.Find("rime_" + curRimeNum).GetComponent<RimeObject>().isHint = true;
                // In pro mode hintShown follows the latest check. A miss sets it back to false, so
                // the next iteration clears all flags again, and a hit ends the loop.
                if (PlayerPrefs.GetInt("proMode") == 1) {
                    hintShown = true;
                }
            } else {
                onsetHeldObj.GetComponent<OnsetObject>().isHint = false;
                if (PlayerPrefs.GetInt("proMode") == 1) {
                    hintShown = false;
                }
            }
        }
        // Mirror search for a held rime: the rime text stays fixed and curOnsetNum cycles 1 to 12,
        // putting each onset's text in front. If both sides are held, this loop runs only when the
        // onset search found nothing.
        while((hasWordCheck == 0 && rimeHeld) && (rimeTries < 11)) {
            if (!hintShown) {
                foreach (GameObject g in onsetsList) {
                    g.GetComponent<OnsetObject>().isHint = false;
                }
                foreach (GameObject r in rimesList) {
                    r.GetComponent<RimeObject>().isHint = false;
                }
            }
            rimeTries++;
            curOnsetNum++;
            if (curOnsetNum == 13) {
                curOnsetNum = 1;
            }
            tmpRimeStr = curRimeTextObj.GetComponent<Text>().text;
            tmpOnsetStr = GameObject.Find("onset_" + curOnsetNum + "_text").GetComponent<Text>().text;
            curWord = tmpOnsetStr + tmpRimeStr;
            if (wordList.fullWordList.Contains(curWord)) {
                hasWordCheck = 1;
                rimeHeldObj.GetComponent<RimeObject>().isHint = true;
                GameObject.Find("onset_" + curOnsetNum).GetComponent<OnsetObject>().isHint = true;
                if (PlayerPrefs.GetInt("proMode") == 1) {
                    hintShown = true;
                }
            } else {
                rimeHeldObj.GetComponent<RimeObject>().isHint = false;
                if (PlayerPrefs.GetInt("proMode") == 1) {
                    hintShown = false;
                }
            }
        }
        // Set whether or not a word was found, so CountDown schedules no further searches while
        // this stays true.
        hintShown = true;
    }
    /// <summary>
    /// Clears the onset selection and hides the top display. Color is a struct, so origColor is a
    /// copy that keeps the top image's alpha but has full white RGB. Every onset tile gets that
    /// colour, and theme 4 also recolours the tile text. Clearing both object references means the
    /// next tap counts as a fresh first pick.
    /// </summary>
    public void ResetOnsets() {
        onsetTopObj.SetActive(false);
        onsetPressed = false;
        onsetHeld = false;
        wordMade = false;
        Color origColor = onsetTopObj.GetComponent<Image>().color;
        origColor.r = 1f;
        origColor.g = 1f;
        origColor.b = 1f;
        foreach (GameObject g in onsetsList) {
            g.GetComponent<Image>().color = origColor;
            if (PlayerPrefs.GetInt("cur_theme") == 4) {
                g.GetComponent<OnsetObject>().onsetText.color = origColor;
            }
        }
        onsetHeldObj = null;
        onsetPickedObj = null;
    }
    /// <summary>
    /// Same reset as ResetOnsets for the rime side. Both methods set wordMade to false, so either
    /// one cancels a made-word state.
    /// </summary>
    public void ResetRimes() {
        rimeTopObj.SetActive(false);
        rimePressed = false;
        rimeHeld = false;
        wordMade = false;
        Color origColor = rimeTopObj.GetComponent<Image>().color;
        origColor.r = 1f;
        origColor.g = 1f;
        origColor.b = 1f;
        foreach (GameObject g in rimesList) {
            g.GetComponent<Image>().color = origColor;
            if (PlayerPrefs.GetInt("cur_theme") == 4) {
                g.GetComponent<RimeObject>().rimeText.color = origColor;
            }
        }
        rimeHeldObj = null;
        rimePickedObj = null;
    }
    /// <summary>
    /// Tap handler for "onset_1". If any onset is already held, the tap resets all onsets and
    /// returns, whichever tile was tapped. If this tile was the last one picked, the tap holds it
    /// and calls RimesNotHeld. Otherwise the hold flag is cleared. In both of the last two cases,
    /// the tile then becomes the picked one, and its value and text are copied to the top display
    /// before OnsetPicked runs. Sequence: tap once to pick, tap again to hold, tap a third time and
    /// nothing is selected.
    /// </summary>
    public void OnsetPicked1() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_1")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_1");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        // Returning here skips the top-display update, so ResetOnsets leaves the top object
        // hidden.
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_1");
        curOnsetValObj = GameObject.Find("onset_1_value");
        // Parsed before the top label is written, so a bad value label throws and leaves the top
        // display showing the previous tile.
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_1_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        // OnsetPicked runs last, after the current value, text and top display already reflect
        // this tile.
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same pick, hold and release sequence as OnsetPicked1, using the "onset_2" objects.
    /// </summary>
    public void OnsetPicked2() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_2")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_2");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_2");
        curOnsetValObj = GameObject.Find("onset_2_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_2_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_3" objects.
    /// </summary>
    public void OnsetPicked3() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_3")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_3");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_3");
        curOnsetValObj = GameObject.Find("onset_3_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_3_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_4" objects.
    /// </summary>
    public void OnsetPicked4() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_4")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_4");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_4");
        curOnsetValObj = GameObject.Find("onset_4_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_4_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_5" objects.
    /// </summary>
    public void OnsetPicked5() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_5")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_5");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_5");
        curOnsetValObj = GameObject.Find("onset_5_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_5_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_6" objects.
    /// </summary>
    public void OnsetPicked6() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_6")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_6");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_6");
        curOnsetValObj = GameObject.Find("onset_6_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_6_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_7" objects.
    /// </summary>
    public void OnsetPicked7() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_7")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_7");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_7");
        curOnsetValObj = GameObject.Find("onset_7_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_7_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_8" objects.
    /// </summary>
    public void OnsetPicked8() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_8")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_8");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_8");
        curOnsetValObj = GameObject.Find("onset_8_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_8_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_9" objects.
    /// </summary>
    public void OnsetPicked9() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_9")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_9");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_9");
        curOnsetValObj = GameObject.Find("onset_9_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        curOnsetTextObj = GameObject.Find("onset_9_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
    /// <summary>
    /// Same sequence as OnsetPicked1, using the "onset_10" objects. The hold check compares against
    /// a fresh GameObject.Find result, so the tile must keep this exact name to be recognised as
    /// the same pick.
    /// </summary>
    public void OnsetPicked10() {
        bool wasHeld = false;
        if (onsetHeld) {
            wasHeld = true;
        } else if (onsetPickedObj == GameObject.Find("onset_10")) {
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_10");
            RimesNotHeld();
        } else {
            onsetHeld = false;
        }
        if (wasHeld) {
            ResetOnsets();
            return;
        }
        onsetPickedObj = GameObject.Find("onset_10");
        curOnsetValObj = GameObject.Find("onset_10_value");
        curOnsetVal = int.Parse(curOnsetValObj.GetComponent<Text>().text);
        topOnsetValText.text = curOnsetValObj.GetComponent<Text>().text;
        // FindMatch later reads the onset text through this reference while the tile is held, so
        // it must point at the held tile's label.
        curOnsetTextObj = GameObject.Find("onset_10_text");
        curOnsetText = curOnsetTextObj.GetComponent<Text>().text;
        topOnsetText.text = curOnsetTextObj.GetComponent<Text>().text;
        onsetTopObj.SetActive(true);
        OnsetPicked();
    }
}
