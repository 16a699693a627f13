/*
 * Ends a round, returns to the menu, and keeps the board layout and hint overlay in step each
 * frame. GameOver writes the round's results to PlayerPrefs, adds this round's trophies (daily
 * mode) or jewels (other modes) to a stored running total, and then loads the Game Over scene.
 * Update sizes the highlight boxes and overlays to the current onset and rime cells, steps the
 * rainbow fade, expires hints, and swaps pieces when the rotate animation reports that it is
 * halfway. ToggleVolume flips the stored volume flag and its icon.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class GameGen : MonoBehaviour {

    public void GoHome() {
        // Both branches set the same exit flag and load MainMenu, so proMode does not change the
        // outcome.
        if (PlayerPrefs.GetInt("proMode") == 1) {
            PlayerPrefs.SetInt("exit", 1);
            SceneManager.LoadScene("MainMenu");
        }
        else {
            PlayerPrefs.SetInt("exit", 1);
            SceneManager.LoadScene("MainMenu");
        }
    }

    /// <summary>
    /// Daily mode (daily_game_mode == 1) also stores countUp as game_score; every other value takes
    /// the first branch.
    /// </summary>
    public void GameOver() {
        if(PlayerPrefs.GetInt("daily_game_mode") == 0) {
            PlayerPrefs.SetString("temp_score", score.ToString());
            PlayerPrefs.SetInt("temp_score_int", score);
            PlayerPrefs.SetString("words_made", wordsMade);
        }
        else {
            PlayerPrefs.SetString("temp_score", score.ToString());
            PlayerPrefs.SetInt("temp_score_int", score);
            PlayerPrefs.SetString("words_made", wordsMade);
            PlayerPrefs.SetString("game_score", countUp.ToString());
        }

        Debug.Log("daily_game_mode: " + PlayerPrefs.GetInt("daily_game_mode").ToString());
        Debug.Log("daily_game_score: " + PlayerPrefs.GetInt("daily_game_score").ToString());
        Debug.Log("daily_game_time: " + PlayerPrefs.GetInt("daily_game_time").ToString());
        // These three values are written again whatever the mode, with the same data as above.
        PlayerPrefs.SetString("temp_score", score.ToString());
        PlayerPrefs.SetInt("temp_score_int", score);
        PlayerPrefs.SetString("words_made", wordsMade);
        if (PlayerPrefs.GetInt("daily_game_mode") == 1) {
            int tempTrophies = 0;
            // The stored total must be an integer string or int.Parse throws before the scene
            // loads; e.g. stored "12" plus 3 trophies saves "15", while curTrophies keeps only
            // this round's 3.
            tempTrophies = int.Parse(PlayerPrefs.GetString("trophies"));
            PlayerPrefs.SetString("curTrophies", trophies.ToString());
            tempTrophies = tempTrophies + trophies;
            PlayerPrefs.SetString("trophies", tempTrophies.ToString());
        }
        else {
            // numJewels keeps this round's count, and "jewels" keeps the running total; e.g.
            // stored "40" plus 5 saves "45".
            PlayerPrefs.SetInt("numJewels", numJewels);

            int tempJewels = 0;
            Debug.Log(" first jewels: " + PlayerPrefs.GetString("jewels"));
            tempJewels = int.Parse(PlayerPrefs.GetString("jewels"));
            Debug.Log("curJewels: " + tempJewels.ToString());
            Debug.Log("numJewels: " + numJewels.ToString());
            tempJewels = tempJewels + numJewels;
            PlayerPrefs.SetString("jewels", tempJewels.ToString());
        }

        // The scene loads only after all writes, so the Game Over scene can read them.
        SceneManager.LoadScene("Game Over");
    }

    private void Update() {

        // In practice mode the time text is blanked on every frame.
        if (PlayerPrefs.GetInt("practice") == 1) {
            timeText.text = "";
        }

        // The cell used as a size reference depends on the column layout, while the rime side
        // always uses rime_1; if Find returns null, the GetComponent calls below throw.
        GameObject onset = GameObject.Find("onset_2");
        GameObject rime = GameObject.Find("rime_1");
        if (Screen.width < Screen.height) { //2 columns
            onset = GameObject.Find("onset_2");
            rime = GameObject.Find("rime_1");
        }
        else { //3 columns
            onset = GameObject.Find("onset_3");
            rime = GameObject.Find("rime_1");
        }
        // The boxes copy each cell's size and x position but keep the y of the top objects, so
        // they stay on the top row and line up with the columns.
        box1.GetComponent<RectTransform>().sizeDelta = new Vector2(onset.GetComponent<RectTransform>().rect.width, onset.GetComponent<RectTransform>().rect.height);
        box2.GetComponent<RectTransform>().sizeDelta = new Vector2(rime.GetComponent<RectTransform>().rect.width, rime.GetComponent<RectTransform>().rect.height);
        box1.GetComponent<RectTransform>().position = new Vector2(onset.GetComponent<RectTransform>().position.x, onsetTopObj.GetComponent<RectTransform>().position.y);
        box2.GetComponent<RectTransform>().position = new Vector2(rime.GetComponent<RectTransform>().position.x, rimeTopObj.GetComponent<RectTransform>().position.y);
        rainbowOnset.GetComponent<RectTransform>().sizeDelta = new Vector2(onset.GetComponent<RectTransform>().rect.width, onset.GetComponent<RectTransform>().rect.height);
        rainbowRime.GetComponent<RectTransform>().sizeDelta = new Vector2(rime.GetComponent<RectTransform>().rect.width, rime.GetComponent<RectTransform>().rect.height);
        // The top objects follow the cell's x and keep their own y.
        onsetTopObj.GetComponent<RectTransform>().position = new Vector2(onset.GetComponent<RectTransform>().position.x, onsetTopObj.GetComponent<RectTransform>().position.y);
        rimeTopObj.GetComponent<RectTransform>().position = new Vector2(rime.GetComponent<RectTransform>().position.x, rimeTopObj.GetComponent<RectTransform>().position.y);
        onsetTopObj.GetComponent<RectTransform>().sizeDelta = new Vector2(onset.GetComponent<RectTransform>().rect.width, onset.GetComponent<RectTransform>().rect.height);
        rimeTopObj.GetComponent<RectTransform>().sizeDelta = new Vector2(rime.GetComponent<RectTransform>().rect.width, rime.GetComponent<RectTransform>().rect.height);

        greenOnset.GetComponent<RectTransform>().sizeDelta = new Vector2(onset.GetComponent<RectTransform>().rect.width, onset.GetComponent<RectTransform>().rect.height);
        greenRime.GetComponent<RectTransform>().sizeDelta = new Vector2(rime.GetComponent<RectTransform>().rect.width, rime.GetComponent<RectTransform>().rect.height);
        redOnset.GetComponent<RectTransform>().sizeDelta = new Vector2(onset.GetComponent<RectTransform>().rect.width, onset.GetComponent<RectTransform>().rect.height);
        redRime.GetComponent<RectTransform>().sizeDelta = new Vector2(rime.GetComponent<RectTransform>().rect.width, rime.GetComponent<RectTransform>().rect.height);


        // Alpha rises 0.05 per frame until it reaches about 0.8; from 0.1 that takes about 14
        // frames. The onset image's color is copied to both overlays, so the rime overlay takes on
        // its RGB too.
        if (rainbowFadeIn == true && rainbowFadeOut == false) {
            if (rainbowAlpha < 0.8f) {
                rainbowAlpha = rainbowAlpha + 0.05f;
                Color fadeColor = rainbowOnset.GetComponent<Image>().color;
                fadeColor.a = rainbowAlpha;
                rainbowOnset.GetComponent<Image>().color = fadeColor;
                rainbowRime.GetComponent<Image>().color = fadeColor;
            }
            else {
                rainbowFadeIn = false;
            }
        }

        // Fading out stops once alpha is at or below about 0.1; nothing here deactivates the
        // overlays.
        if (rainbowFadeOut == true && rainbowFadeIn == false) {
            if (rainbowAlpha > 0.1f) {
                rainbowAlpha = rainbowAlpha - 0.05f;
                Color fadeColor = rainbowOnset.GetComponent<Image>().color;
                fadeColor.a = rainbowAlpha;
                rainbowOnset.GetComponent<Image>().color = fadeColor;
                rainbowRime.GetComponent<Image>().color = fadeColor;
            }
            else {
                rainbowFadeOut = false;
            }
        }

        // When the timer hits 0 during a hint, isHint is cleared on every onset and rime, and both
        // counters reset to 3.
        if (hintShownTimer == 0 && hintShown == true) { //hide hint
            foreach (GameObject tempOnset in onsetsList) {
                tempOnset.GetComponent<OnsetObject>().isHint = false;
            }
            foreach (GameObject tempRime in rimesList) {
                tempRime.GetComponent<RimeObject>().isHint = false;
            }
            hintShown = false;
            hintCountdown = 3;
            hintShownTimer = 3;
        }

        //show hint
        if (hintShown == true) {
            // The fade flags are rewritten on every frame, so the fade direction follows hintShown
            // directly.
            rainbowFadeOut = false;
            rainbowFadeIn = true;
            rainbowOnset.SetActive(true);
            rainbowRime.SetActive(true);
        }

        if (hintShown == false) {
            rainbowFadeOut = true;
            rainbowFadeIn = false;
        }

        // The grid column count uses the same orientation test as the cell lookup above, so
        // onset_3 is only looked for when three columns are set.
        if (Screen.width < Screen.height) {
            //phone
            onsetGrid.constraintCount = 2;
            rimeGrid.constraintCount = 2;
        }
        else {
            //tablet
            onsetGrid.constraintCount = 3;
            rimeGrid.constraintCount = 3;
        }

        // The flag is cleared first so the pieces are replaced once per rotation. Held pieces are
        // kept, and the picked references are dropped after the rotation finishes.
        if (gameAnimations.arrivedHalfway == true) {
            gameAnimations.arrivedHalfway = false;

            if (onsetHeld == false) {
                ReplaceOnset();
            }

            if (rimeHeld == false) {
                ReplaceRime();
            }

            gameAnimations.finishRotate();
            onsetPickedObj = null;
            rimePickedObj = null;
        }
    }

    public void ToggleVolume() {
        // Only a stored 0 turns the sound on; any other value turns it off and stores 0.
        if (PlayerPrefs.GetInt("volume") == 0) {
            volume_on = true;
            PlayerPrefs.SetInt("volume", 1);
            Debug.Log("volume_on true");
            volumeImage.sprite = VolumeOnImg;
        }
        else {
            volume_on = false;
            PlayerPrefs.SetInt("volume", 0);
            Debug.Log("volume_on false");
            volumeImage.sprite = VolumeOffImg;
        }
    }
}
