using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// The menu's controller: its jewel label, and the buttons that start a round.
public class MainMenuController : MonoBehaviour
{
    public Text jewelsText;

    void Awake()
    {
        // GameGen.GameOver adds a daily round's trophies to this saved total
        if (!PlayerPrefs.HasKey("trophies"))
        {
            PlayerPrefs.SetString("trophies", "0");
        }
    }

    public void PlayTimedGame()
    {
        PlayerPrefs.SetInt("practice", 0);
        PlayerPrefs.SetInt("daily_game_mode", 0);
        SceneManager.LoadScene("Game");
    }

    public void PlayPracticeGame()
    {
        PlayerPrefs.SetInt("practice", 1);
        PlayerPrefs.SetInt("daily_game_mode", 0);
        SceneManager.LoadScene("Game");
    }

    public void PlayDailyGame()
    {
        PlayerPrefs.SetInt("daily_game_mode", 1);
        PlayerPrefs.SetInt("daily_game_time", 1);
        PlayerPrefs.SetInt("practice", 0);
        SceneManager.LoadScene("Game");
    }
}
