/*
 * Runs the end-of-game screen for both normal and daily play. Start fills in the username, score
 * and word list from PlayerPrefs, sets the theme purchase button, and switches the two counters
 * between jewels and trophies using daily_game_mode. It then starts three independent web requests
 * as coroutines: one sends the jewel total, one sends the trophy total, and one fetches the stored
 * high score. TryHighScore compares that reply with the displayed score and only calls UpdateScore
 * when the local score is higher. GoToMenu clears the daily flags before leaving the scene.
 */
using UnityEngine;
using TMPro;
using System.Collections;
using UnityEngine.UI;
using System.Text;
using UnityEngine.Networking;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using System.Linq;
using UnityEngine.SocialPlatforms.GameCenter;
using pingak9;

public class GameOverPage : MonoBehaviour {


	public GameObject inputObject;
	public GameObject saveGCButton;
	public GameObject saveGCText;
	public GameObject buyProButton;
	public GameObject gameCenterButton;

    public TextMeshProUGUI titleText;
    public TextMeshProUGUI scoreText;
	public TextMeshProUGUI wordsText;
	public TextMeshProUGUI scoreSubText;
	int indexNumberLeaderboards;
	public InputField nameInput;
    public Text nameInputText;
	public HighScoreManager highScoreManager;

	public Button saveOfflineButton;
	public GameObject saveOnlineButton;
    public GameObject buyThemeButton;

    public Text jewelsText;
    public Text gameJewelsText;
    public GameObject jewelIconRight;
    public GameObject jewelIconLeft;

	public Image iconRight;
    public Image iconLeft;
    public Sprite jewelSprite;
    public Sprite trophySprite;
    public TextMeshProUGUI textLeft;
    public TextMeshProUGUI textRight;

    /// <summary>
    /// Sets the same pro flags as the match result page; the dialog callback hides the pro button
    /// for the rest of this visit.
    /// </summary>
    public void BuyProFinish()
    {
        PlayerPrefs.SetInt("free_mode", 0);
        PlayerPrefs.SetInt("pro_themes", 1);

        NativeDialog.OpenDialog("ads removed!","ads have been removed from speed-spell.","dismiss", () => {
            buyProButton.SetActive(false);
        });
    }

    /// <summary>
    /// Sends the user_id and jewels values from PlayerPrefs as query parameters in a GET request.
    /// </summary>
    public void UpdateJewels()
    {
        string tempUrl = "https://game-api.example/user_update_jewels.php?user_id=" + PlayerPrefs.GetString("user_id") + "&jewels=" + PlayerPrefs.GetString("jewels");
        Debug.Log("loginURL: " + tempUrl);

        StartCoroutine(TryUpdateJewels(tempUrl));
    }

    /// <summary>
    /// A network error is only logged; the response text is logged in every case and not used
    /// further.
    /// </summary>
    IEnumerator TryUpdateJewels(string tempUrl)
    {
        using UnityWebRequest www = UnityWebRequest.Get(tempUrl);
        yield return www.Send();
        if (www.isNetworkError)
        {
            Debug.Log(www.error);
        }

        Debug.Log("resultString: " + www.downloadHandler.text);
    }

    /// <summary>
    /// Follows the same pattern as UpdateJewels, using the trophies value.
    /// </summary>
    public void UpdateTrophies()
    {
        string tempUrl = "https://game-api.example/user_update_trophies.php?user_id=" + PlayerPrefs.GetString("user_id") + "&trophies=" + PlayerPrefs.GetString("trophies");
        Debug.Log("loginURL: " + tempUrl);

        StartCoroutine(TryUpdateTrophies(tempUrl));
    }
    IEnumerator TryUpdateTrophies(string tempUrl)
    {
        using UnityWebRequest www = UnityWebRequest.Get(tempUrl);
        yield return www.Send();
        if (www.isNetworkError)
        {
            Debug.Log(www.error);
        }

        Debug.Log("resultString: " + www.downloadHandler.text);
    }

    /// <summary>
    /// Clearing both daily keys here means the next game started from the menu does not start in
    /// daily mode.
    /// </summary>
    public void GoToMenu(){ 
		PlayerPrefs.SetInt ("daily_game_mode", 0);
		PlayerPrefs.SetInt ("daily_game_score", 0);
		SceneManager.LoadScene("MainMenu");
	}

	public void NewGame(){ 
		SceneManager.LoadScene("Game");
	}


	public void resetField(){
		
		Color tempColor = nameInput.image.color;

					tempColor.a = 1f;
					tempColor.r = 1f;
					tempColor.g = 1f;
					tempColor.b = 1f;
					nameInput.image.color = tempColor;
	}

	/// <summary>
	/// Same flow as the match result page, except that the save button fades its TMP_Text colour
	/// instead of an Image.
	/// </summary>
	public void SaveScoreOffline(){
		
		if (nameInputText.text.Length > 0) {


			highScoreManager.SaveHighScore (nameInputText.text, int.Parse (scoreText.text));


            nameInput.interactable = false;
            saveOfflineButton.interactable = false;


            Color inputColor = nameInput.GetComponent<Image>().color;
            inputColor.a = 0.5f;
            nameInput.GetComponent<Image>().color = inputColor;

            Color buttonColor = saveOfflineButton.GetComponent<TMP_Text>().color;
            buttonColor.a = 0.5f;
            saveOfflineButton.GetComponent<TMP_Text>().color = buttonColor;

		}

		//enter name
		else {

				Color tempColor = nameInput.image.color;

				tempColor.a = 0.7f;
				tempColor.r = 1f;
				tempColor.g = 0.2f;
				tempColor.b = 0.2f;
				nameInput.image.color = tempColor;

			nameInput.Select ();
		}
	}

	void Start(){


        // Prefills the name field with the stored username, so the player can usually save without
        // typing.
        nameInput.text = PlayerPrefs.GetString("username");
        scoreSubText.text = "";

		// oneGamePreview is also read in GameOverThemeManager.Start; Unity does not fix the order
		// of Start calls between components unless a script execution order is set.
		PlayerPrefs.SetInt ("exit", 0);
		PlayerPrefs.SetInt ("oneGamePreview", 0);

		if (PlayerPrefs.GetInt ("exit") == 1) {
			scoreText.text = "";

			Debug.Log ("exit");
			saveOfflineButton.enabled = false;
			inputObject.SetActive (false);
		} else {
			// The name entry only appears for a positive integer score; the practice check below
			// hides it again in any case.
			if (PlayerPrefs.GetInt ("temp_score_int") > 0) {
				inputObject.SetActive (true);
			} else {
				inputObject.SetActive (false);
			}
			scoreText.text = PlayerPrefs.GetString ("temp_score");
			string tempWords = PlayerPrefs.GetString ("words_made");
			// Drops the last two characters of the word list, for example "cat, dog, " becomes
			// "cat, dog". Math.Max keeps strings shorter than two characters from throwing: "a"
			// becomes Remove(0), which gives "".
			wordsText.text = tempWords.Remove (System.Math.Max (0, tempWords.Length - 2));


			Debug.Log ("no exit");
		}

		if (PlayerPrefs.GetInt ("practice") == 1) {
			inputObject.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("pro_themes") == 1) {
			buyProButton.SetActive (false);
		}

		Debug.Log ("temp score: " + PlayerPrefs.GetString ("temp_score"));
		Debug.Log ("words made: " + PlayerPrefs.GetString ("words_made"));

		// This runs after the branch above, so the score and word list are set from PlayerPrefs
		// whichever branch ran.
		scoreText.text = PlayerPrefs.GetString ("temp_score");
		string tempWordsMade = PlayerPrefs.GetString ("words_made");
		wordsText.text = tempWordsMade.Remove (System.Math.Max (0, tempWordsMade.Length - 2));

       


        // Theme button: theme 0 always hides it, and themes 1 to 4 show it only while that theme's
        // ownership flag is not 1.
        if (PlayerPrefs.GetInt("cur_theme") == 0)
        {
            buyThemeButton.SetActive(false);
        }

        if (PlayerPrefs.GetInt("cur_theme") == 1)
        {
            if (PlayerPrefs.GetInt("bamboo") == 1)
            {
                buyThemeButton.SetActive(false);
            }
            else
            {
                buyThemeButton.SetActive(true);
            }
        }

        if (PlayerPrefs.GetInt("cur_theme") == 5)
        {
            if (PlayerPrefs.GetInt("techno") == 1)
            {
                buyThemeButton.SetActive(true);
            }
            else
            {
                buyThemeButton.SetActive(false);
            }
        }

        if (PlayerPrefs.GetInt("cur_theme") == 2)
        {
            if (PlayerPrefs.GetInt("future") == 1)
            {
                buyThemeButton.SetActive(false);
            }
            else
            {
                buyThemeButton.SetActive(true);
            }
        }

        if (PlayerPrefs.GetInt("cur_theme") == 3)
        {
            if (PlayerPrefs.GetInt("kids") == 1)
            {
                buyThemeButton.SetActive(false);
            }
            else
            {
                buyThemeButton.SetActive(true);
            }
        }
        if (PlayerPrefs.GetInt("cur_theme") == 4)
        {
            if (PlayerPrefs.GetInt("night") == 1)
            {
                buyThemeButton.SetActive(false);
            }
            else
            {
                buyThemeButton.SetActive(true);
            }
        }

        // In daily mode with daily_game_score 0, the displayed score switches from temp_score to
        // game_score; GetHighScore later parses whatever is shown here.
        if (PlayerPrefs.GetInt("daily_game_mode") == 1 && PlayerPrefs.GetInt("daily_game_score") == 0)
        {
            titleText.text = "your score was:";
            scoreText.text = PlayerPrefs.GetString("game_score");
        }
        else
        {
            titleText.text = "your score was:";
        }

        if (PlayerPrefs.GetInt("exit") == 1)
        {
            titleText.text = "";
        }

        // Daily mode shows trophy totals and trophy icons; otherwise jewels are shown, with the
        // per-game count taken from the int key numJewels.
        if (PlayerPrefs.GetInt("daily_game_mode") == 1)
        {
            Debug.Log("trophies: " + PlayerPrefs.GetInt("trophies"));
            jewelsText.text = PlayerPrefs.GetString("trophies");
            gameJewelsText.text = PlayerPrefs.GetString("curTrophies");
            textLeft.text = "game trophies";
            textRight.text = "total trophies";
            iconLeft.sprite = trophySprite;
            iconRight.sprite = trophySprite;
        }
        else
        {
            Debug.Log("jewels: " + PlayerPrefs.GetInt("jewels"));
            jewelsText.text = PlayerPrefs.GetString("jewels");
            gameJewelsText.text = PlayerPrefs.GetInt("numJewels").ToString();
            textLeft.text = "game jewels";
            textRight.text = "total jewels";
            iconLeft.sprite = jewelSprite;
            iconRight.sprite = jewelSprite;
        }

        // The three requests run as separate coroutines with no ordering between them; only
        // TryHighScore acts on its reply.
        UpdateJewels();

        UpdateTrophies();

        GetHighScore();
	}


	/// <summary>
	/// In daily mode the previous-score line stays empty. Otherwise a positive previous score is
	/// shown, and the save button is hidden when temp_score is greater.
	/// </summary>
	void ScoreLoaded(long score){

        if (PlayerPrefs.GetInt("daily_game_mode") == 1)
        {
            scoreSubText.text = "";
        }
        else
        {
            if (score > 0)
            {
                scoreSubText.text = "your previous high score was: " + score.ToString();
            }

            if (long.Parse(PlayerPrefs.GetString("temp_score")) > score)
            {
                saveGCButton.SetActive(false);
            }
        }

	}

    /// <summary>
    /// The request uses the stored user_id; TryHighScore handles the reply.
    /// </summary>
    public void GetHighScore()
    {
        string tempUrl = "https://game-api.example/user_get_score.php?id=" + PlayerPrefs.GetString ("user_id");
        Debug.Log("score1URL: " + tempUrl);
        StartCoroutine(TryHighScore(tempUrl));
    }

    IEnumerator TryHighScore(string tempUrl)
    {
        using UnityWebRequest www = UnityWebRequest.Get(tempUrl);
        yield return www.Send();
        if (www.isNetworkError)
        {
            Debug.Log(www.error);
        }

        Debug.Log("resultString: " + www.downloadHandler.text);

        string onlineScoreText = www.downloadHandler.text;
        int intScoreOnline;
        // If the reply is not a plain integer, such as an empty body after a network error, the
        // coroutine stops and nothing is updated.
        if (!int.TryParse(onlineScoreText, out intScoreOnline))
        {
            yield break;
        }
        // Parses the score currently on screen, which is game_score in the daily case above and
        // temp_score otherwise.
        int intScore = int.Parse(scoreText.text);

        Debug.Log("score: " + intScoreOnline.ToString ());
        Debug.Log("original score: " + intScore.ToString ());
        // Uses a strict comparison, so an equal score is not resent. For example, local 150
        // against online 120 shows "120" as the previous high score and calls UpdateScore.
        if (intScore > intScoreOnline) {
            Debug.Log("higher score");
            scoreSubText.text = "your previous high score was: " + onlineScoreText;
            UpdateScore();
        }
	}

    /// <summary>
    /// Sends the displayed score text as high_score together with user_id.
    /// </summary>
    public void UpdateScore()
    {
        string tempUrl = "https://game-api.example/user_update_score.php?user_id=" + PlayerPrefs.GetString("user_id") + "&high_score=" + scoreText.text;
        Debug.Log("scoreURL: " + tempUrl);

        StartCoroutine(TryUpdateScore(tempUrl));
    }

    IEnumerator TryUpdateScore(string tempUrl)
    {
        using UnityWebRequest www = UnityWebRequest.Get(tempUrl);
        yield return www.Send();
        if (www.isNetworkError)
        {
            Debug.Log(www.error);
        }

        Debug.Log("resultString: " + www.downloadHandler.text);
    }


    /// <summary>
    /// Only logs the login outcome.
    /// </summary>
    private void LoginResult(bool success)
    {
        Debug.Log("Login success: " + success.ToString());
    }

    public void SaveOnlineClick(){
		
	}

	void Update()
	{

	}
}
