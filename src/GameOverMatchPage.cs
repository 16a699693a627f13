/*
 * Drives the result screen shown after a match. Start reads the score and word list from
 * PlayerPrefs keys stored under string names, hides the pro purchase button once pro_themes is 1,
 * and shows or hides the theme purchase button from cur_theme and that theme's ownership flag.
 * SaveScoreOffline passes the typed name and parsed score to HighScoreManager, then dims and locks
 * the controls; with no name it tints the field red and focuses it, and resetField turns it back
 * to white. ScoreLoaded compares a previous score with the new one, and the navigation methods
 * load scenes by name.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System.Text;
using UnityEngine.Networking;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using System.Linq;
using UnityEngine.SocialPlatforms.GameCenter;
using pingak9;


public class GameOverMatchPage : MonoBehaviour {

	public GameObject saveGCButton;
	public GameObject saveGCText;
	public GameObject buyProButton;
	public GameObject gameCenterButton;

	public TextMeshProUGUI scoreText;
	public TextMeshProUGUI wordsText;
	public TextMeshProUGUI scoreSubText;
	public TextMeshProUGUI challengerSubText;
	int indexNumberLeaderboards;
	public InputField nameInput;
    public Text nameInputText;
	public HighScoreManager highScoreManager;

	public Button saveOfflineButton;
	public GameObject saveOnlineButton;
    public GameObject buyThemeButton;


	/// <summary>
	/// Stores pro_themes as 1, the key Start checks, so the pro button stays hidden on later
	/// visits; the dialog's callback hides it on this visit.
	/// </summary>
	public void BuyProFinish(){
		PlayerPrefs.SetInt ("free_mode", 0);
		PlayerPrefs.SetInt ("pro_themes", 1);

        NativeDialog.OpenDialog("Pro Unlocked!", "Thank you for purchasing speed-spell Pro!", "Done", () => {
            Debug.Log("Cancel Button pressed");
            buyProButton.SetActive(false);
        });

	}

	public void GoToMenu(){ 
		SceneManager.LoadScene("MainMenu");
	}

	public void NewGame(){ 
		SceneManager.LoadScene("Game");
	}


	/// <summary>
	/// Restores opaque white, undoing the red tint from the empty-name branch of SaveScoreOffline.
	/// </summary>
	public void resetField(){
		
		Color tempColor = nameInput.image.color;

					tempColor.a = 1f;
					tempColor.r = 1f;
					tempColor.g = 1f;
					tempColor.b = 1f;
					nameInput.image.color = tempColor;
	}

	public void SaveScoreOffline(){
		
		if (nameInputText.text.Length > 0) {


			// scoreText holds temp_score from Start; int.Parse throws on an empty or non-numeric
			// string, and the controls below are then not locked.
			highScoreManager.SaveHighScore (nameInputText.text, int.Parse (scoreText.text));


            // Locking both controls stops a second save of the same score; the half alpha below
            // shows they are locked.
            nameInput.interactable = false;
            saveOfflineButton.interactable = false;


            Color inputColor = nameInput.GetComponent<Image>().color;
            inputColor.a = 0.5f;
            nameInput.GetComponent<Image>().color = inputColor;

            Color buttonColor = saveOfflineButton.GetComponent<Image>().color;
            buttonColor.a = 0.5f;
            saveOfflineButton.GetComponent<Image>().color = buttonColor;

		}

		//enter name
		else {

				// A red tint at 0.7 alpha marks the empty name field until resetField restores it.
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
        scoreSubText.text = "";
		scoreText.text = PlayerPrefs.GetString ("temp_score");
		wordsText.text = PlayerPrefs.GetString ("words_made");

		if (PlayerPrefs.GetInt ("pro_themes") == 1) {
			buyProButton.SetActive (false);
		}

        // cur_theme 0 never shows the theme button; for themes 1 to 4 it shows only while that
        // theme's flag is not 1.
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

	}

	void ScoreLoaded(long score){
		if (score > 0) {
			scoreSubText.text = "your previous high score was: " + score.ToString ();
		}
        challengerSubText.text = "your challenger was: " + PlayerPrefs.GetString("matchUser");
		// Hides the save button when the new score beats the previous one, for example 120 against
		// 95; long.Parse throws if temp_score is empty.
		if(long.Parse(PlayerPrefs.GetString ("temp_score")) > score){
			saveGCButton.SetActive (false);
		}

	}



	public void SaveOnlineClick(){
		
	}

	void Update()
	{

	}
}
