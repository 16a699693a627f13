/*
 * Scores one attempt at joining the onset and rime currently shown at the top into a word, then
 * updates score, level, timer, sounds and tile tint to match. A valid word adds the two shown
 * point values to score, spawns a jewel, can raise curLevel by one step on a 50-point ladder, can
 * end a daily game at 100 points, and tracks a one-time bonus for making both speed and spell. An
 * invalid word costs 2 points outside practice and marks both picked tiles with an error. Both
 * outcomes then clear hint flags, restore white tint on any side that is not held, and restart
 * hintCountdown when no hint remains shown. Clean-up of the top tiles and the footer is deferred
 * by name through Invoke, one second later.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using pingak9;



public partial class GameGen : MonoBehaviour
{
    /// <summary>
    /// Returns nothing; all results land in shared fields such as score, curLevel, timeLeft,
    /// pickedLevel, trophies, wordsMade, speedMade, speedSpellMade, onsetHeld, rimeHeld, hintShown
    /// and hintCountdown. topOnsetText, topRimeText and their value labels must already show the
    /// picked onset and rime before this is called, because the word and its points are read back
    /// from that text rather than passed in. The chosen branch, valid or invalid, decides whether
    /// the shared reset code at the end runs for one side or for both.
    /// </summary>
    public void WordMade()
    {
        //Check if word is valid
        tempWord = topOnsetText.text + topRimeText.text;
        // The word is the two texts joined with no separator, so onset "sp" and rime "eed" give
        // "speed". Only an exact entry in fullWordList counts; any partial match takes the invalid
        // branch.
        if (wordList.fullWordList.Contains(tempWord) == true)
        {
            //Add to Score
            tempScoreVal = int.Parse(topOnsetValText.text) + int.Parse(topRimeValText.text);
            // Points come from the two value labels, not from the letters. int.Parse throws if
            // either label is empty or not a whole number, which stops the method before score
            // changes. Example: score 95 with labels "3" and "4" gives tempScoreVal 7 and score
            // 102. That meets the daily 100-point test below and, if curLevel is 1, the ladder's
            // 100 threshold.
            score = score + tempScoreVal;
            // All four tests must pass: daily_game_mode and daily_game_time equal 1,
            // daily_game_score equals 0, and score is at least 100. PlayerPrefs.GetInt returns 0
            // for a key that was never set, so an unset daily_game_score passes. The score tested
            // already includes this word's points, so the word that crosses 100 is the one that
            // triggers this.
            if (PlayerPrefs.GetInt("daily_game_mode") == 1 && PlayerPrefs.GetInt("daily_game_score") == 0 && PlayerPrefs.GetInt("daily_game_time") == 1 && score >= 100)
            {
                // The countdown flag is cleared first, so the stop is in place while the dialog
                // waits for the player. GameOver itself does not run until the button is pressed.
                shouldcountdown = false;
                // The message is built now from timeText.text and the saved username. It therefore
                // reports the time shown at the moment 100 points were reached, not the time when
                // the player answers.
                NativeDialog.OpenDialog("100 Points Reached",
                "Your time: " + timeText.text + " was saved to Game Center as " + PlayerPrefs.GetString("username") + ".",
                "Okay", () =>
                {
                    // This lambda runs later, after WordMade has returned, when the dialog's
                    // single Okay button is pressed.
                    Debug.Log("Cancel Button pressed");

                    // GameOver is deferred to the button press, so the rest of this method (jewel,
                    // sounds, level checks, rotation) still runs for the word that reached 100.
                    GameOver();
                });
            }

            //Add jewel and move to top bar
            GameObject tempJewel = Instantiate(jewelObject);

            // All three hold-state branches put the jewel at jewelStart's x and y with z set to 1.
            // The spawn point is therefore the same whatever onsetHeld and rimeHeld are. When both
            // sides are held, the first two branches both set the same position.
            if (onsetHeld == true)
            {
                tempJewel.transform.position = new Vector3(jewelStart.transform.position.x, jewelStart.transform.position.y, 1);
            }
            // Same position as the onset-held case. Only the flag checked differs.
            if (rimeHeld == true)
            {
                tempJewel.transform.position = new Vector3(jewelStart.transform.position.x, jewelStart.transform.position.y, 1);
            }
            // Covers the case where neither side is held. It gives the same coordinates as the two
            // branches above.
            if (onsetHeld == false && rimeHeld == false)
            {
                tempJewel.transform.position = new Vector3(jewelStart.transform.position.x, jewelStart.transform.position.y, 1);
            }

            // The score label is written here, before the ladder, because level-ups never change
            // score. The only later change to score in this branch is the speed/spell bonus, which
            // writes the label again itself.
            scoreTextObj.GetComponent<TextMeshProUGUI>().text = score.ToString();
            // Footer text is the word and this word's points, for example "speed +7". The later
            // 24-point bonus is not shown here.
            wordMadeFooterObj.GetComponent<TextMeshProUGUI>().text = tempWord + " +" + tempScoreVal.ToString();
            // The text is set before activation, so the footer appears already holding this word's
            // line rather than the previous one.
            wordMadeFooterObj.SetActive(true);
            // Invoke looks up HideWordMadeFooter by its string name after one second. Renaming
            // that method without changing this string leaves the footer visible, and no compile
            // error points to it.
            Invoke("HideWordMadeFooter", 1f);
            // Level-ups form an else-if ladder keyed on curLevel. Moving from level n to n+1 needs
            // a score of at least 50*(n+1): 50 for level 1, rising to 1000 for level 20. Only one
            // branch can run per call, so a big jump climbs a single step. At curLevel 0, going
            // from 40 to 120 gives level 1 now, and level 2 on the next valid word because 120
            // still meets 100. Past curLevel 20, no branch matches and levels stop.
            if (score >= 50 && curLevel == 0)
            {
                Debug.Log("score 10");
                showVFX();
                curLevel = 1;
                // Each level-up adds 30 seconds to timeLeft. For example, 12 seconds left becomes
                // 42.
                timeLeft = timeLeft + 30;
                // The label receives the raw number from ToString, so it shows 42 rather than a
                // formatted clock value.
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                // The first step switches the source list to level1. Later steps move it to
                // level2, level3 and then level4, which every step from the fourth on keeps.
                pickedLevel = wordList.level1;
                // The clip is chosen in two passes: first by curTheme, then by the cur_sound pref.
                // Because the cur_sound tests come last, any cur_sound value from 0 to 5 decides
                // the clip. An unset key reads as 0 and picks levelUpClassic. curTheme's choice
                // survives only when cur_sound holds some other value. If neither value is between
                // 0 and 5, the source keeps whatever clip it already had.
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // cur_sound is read from PlayerPrefs again on every test, so a change saved
                // between level-ups takes effect on the next one.
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // The clip is assigned even with volume off, so the source still holds the
                // level-up clip afterwards. It is only played when volume_on is true.
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // AddJewels is called once per level-up. The label is copied from numJewels right
                // after it, so it shows the value as AddJewels left it.
                AddJewels();
                jewelsText.text = numJewels.ToString();
                // A trophy needs proMode and daily_game_mode both equal to 1 and practice not
                // equal to 1. This first step alone also requires the practice key to exist. Later
                // steps read practice with GetInt only, and a missing key gives 0, which passes
                // the != 1 test.
                if (PlayerPrefs.HasKey("practice") && PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    // trophies is a running count for this game, and the label copies it at once.
                    // Nothing here writes it to PlayerPrefs.
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
            }

            //next if
            else
            if (score >= 100 && curLevel == 1)
                {
                // Second step, reached at 100 points with curLevel 1. It does the same work as the
                // first step, but pickedLevel becomes level2, set twice to the same list.
                showVFX();
                curLevel = 2;
                pickedLevel = wordList.level2;
                // Another 30 seconds. After two level-ups, a game has gained 60 seconds in total
                // from this ladder.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level2;
                // Same two-pass clip choice as the first step: curTheme is tested first, and a
                // cur_sound value from 0 to 5 then replaces it.
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // As in the first step, the jewel label is updated immediately after AddJewels.
                AddJewels();
                jewelsText.text = numJewels.ToString();
                // No HasKey test here. A player who has never saved practice reads 0 and can still
                // earn this trophy.
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
            //next if
            else
            if (score >= 150 && curLevel == 2)
                {
                // Third step at 150 points from curLevel 2. pickedLevel moves to level3, the last
                // distinct list this ladder selects before level4.
                showVFX();
                curLevel = 3;
                pickedLevel = wordList.level3;
                // Running total of added time after three level-ups: 90 seconds.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level3;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // This is the last step that refreshes jewelsText right after AddJewels.
                AddJewels();
                jewelsText.text = numJewels.ToString();
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 200 && curLevel == 3)
                {
                // From this fourth step (200 points, curLevel 3) onward, showVFX is called twice
                // per level-up and pickedLevel is set to level4.
                showVFX();
                showVFX();
                curLevel = 4;
                pickedLevel = wordList.level4;
                // Time bonus stays at a flat 30 seconds per step. It does not grow with the level.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // From this step on, AddJewels runs before the sound. jewelsText is not written in
                // the branch, so the jewel label does not change here even though AddJewels has
                // run.
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // Same trophy rule as the earlier steps. Across all 20 steps, one game can add at
                // most 20 trophies this way.
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if

                else
            if (score >= 250 && curLevel == 4)
            {
                // Fifth step at 250 points from curLevel 4. pickedLevel stays on level4, assigned
                // twice.
                showVFX();
                showVFX();
                curLevel = 5;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // Logs the night pref before the check below. A key that was never set logs 0.
                Debug.Log("night: " + PlayerPrefs.GetInt("night"));
                // PlayerPrefs persists between sessions, so night becomes 1 the first time any
                // game reaches level 5 and stays 1 for later games. A missing key reads as 0 and
                // is set here as well. Any value other than 0 is left unchanged.
                if (PlayerPrefs.GetInt("night") == 0)
                {
                    PlayerPrefs.SetInt("night", 1);
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
            }
                //next if
                else
            if (score >= 300 && curLevel == 5)
                {
                // Sixth step at 300 points from curLevel 5. It has the same content as the fifth
                // step apart from the night pref.
                showVFX();
                showVFX();
                curLevel = 6;
                pickedLevel = wordList.level4;
                // After six steps, the ladder has added 180 seconds to timeLeft.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // cur_sound tests again follow the curTheme tests, so the pref decides the clip
                // whenever it is between 0 and 5.
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // Trophy rule unchanged. Practice games, where the pref equals 1, never reach the
                // increment.
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 350 && curLevel == 6)
                {
                // Seventh step at 350 points from curLevel 6.
                showVFX();
                showVFX();
                curLevel = 7;
                pickedLevel = wordList.level4;
                // Seven steps in, 210 extra seconds have been added.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 400 && curLevel == 7)
                {
                // Eighth step at 400 points from curLevel 7.
                showVFX();
                showVFX();
                curLevel = 8;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // AddJewels runs once for this step. The jewel count label is left as it was.
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 450 && curLevel == 8)
                {
                // Ninth step at 450 points from curLevel 8.
                showVFX();
                showVFX();
                curLevel = 9;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 500 && curLevel == 9)
                {
                // Tenth step at 500 points from curLevel 9. By this point, the level-ups have
                // added 300 seconds.
                showVFX();
                showVFX();
                curLevel = 10;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 550 && curLevel == 10)
                {
                // Eleventh step at 550 points from curLevel 10.
                showVFX();
                showVFX();
                curLevel = 11;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 600 && curLevel == 11)
                {
                // Twelfth step at 600 points from curLevel 11.
                showVFX();
                showVFX();
                curLevel = 12;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 650 && curLevel == 12)
                {
                // Thirteenth step at 650 points from curLevel 12.
                showVFX();
                showVFX();
                curLevel = 13;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 700 && curLevel == 13)
                {
                // Fourteenth step at 700 points from curLevel 13.
                showVFX();
                showVFX();
                curLevel = 14;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 750 && curLevel == 14)
                {
                // Fifteenth step at 750 points from curLevel 14. By now, 450 seconds have been
                // added.
                showVFX();
                showVFX();
                curLevel = 15;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 800 && curLevel == 15)
                {
                // Sixteenth step at 800 points from curLevel 15.
                showVFX();
                showVFX();
                curLevel = 16;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 850 && curLevel == 16)
                {
                // Seventeenth step at 850 points from curLevel 16.
                showVFX();
                showVFX();
                curLevel = 17;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 900 && curLevel == 17)
                {
                // Eighteenth step at 900 points from curLevel 17.
                showVFX();
                showVFX();
                curLevel = 18;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 950 && curLevel == 18)
                {
                // Nineteenth step at 950 points from curLevel 18.
                showVFX();
                showVFX();
                curLevel = 19;
                pickedLevel = wordList.level4;
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
                }
                //next if
                else
            if (score >= 1000 && curLevel == 19)
                {
                // Final step at 1000 points from curLevel 19. Once curLevel is 20, no branch of
                // the ladder matches, so further points bring no more time, jewels, sounds or
                // trophies from here.
                showVFX();
                showVFX();
                curLevel = 20;
                pickedLevel = wordList.level4;
                // Across all 20 steps, the ladder adds 600 seconds in total.
                timeLeft = timeLeft + 30;
                timeTextObj.GetComponent<TextMeshProUGUI>().text = timeLeft.ToString();
                pickedLevel = wordList.level4;
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                AddJewels();
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                if (PlayerPrefs.GetInt("practice") != 1 && PlayerPrefs.GetInt("proMode") == 1 && PlayerPrefs.GetInt("daily_game_mode") == 1)
                {
                    trophies = trophies + 1;
                    trophiesText.text = trophies.ToString();
                }
            }

            // Runs for every valid word, whether or not a level-up happened above.
            Debug.Log("Word Made: " + tempWord);
            // Counts valid words only. Failed attempts leave it unchanged.
            wordsMadeNum++;
            // Builds a comma-separated history with a trailing separator, for example "speed,
            // spell, " after two words. A word made twice appears twice.
            wordsMade = wordsMade + tempWord + ", ";
            // String == is an exact, case-sensitive comparison, so only the word made in this call
            // can set the flag.
            if (tempWord == "speed")
            {
                speedMade = true;
            }
            // The spell test is a substring search on wordsMade, which already includes the
            // current word. Order therefore does not matter: speed then spell, or spell then
            // speed, both fire on the second word. Any earlier word containing spell, such as
            // spells, also passes. speedSpellMade limits the bonus to one award until something
            // resets that flag.
            if (speedMade == true && wordsMade.Contains("spell") == true && speedSpellMade == false)
            {
                // The bonus reuses the level-up effect and sound, but it does not change curLevel,
                // time or jewels.
                showVFX();
                if (curTheme == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (curTheme == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (curTheme == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (curTheme == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (curTheme == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (curTheme == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                // Same override order as the ladder: a cur_sound value from 0 to 5 replaces the
                // curTheme clip.
                if (PlayerPrefs.GetInt("cur_sound") == 0)
                {
                    levelSound.clip = levelUpClassic;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 1)
                {
                    levelSound.clip = levelUpBamboo;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 2)
                {
                    levelSound.clip = levelUpFuture;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 3)
                {
                    levelSound.clip = levelUpKids;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 4)
                {
                    levelSound.clip = levelUpNight;
                }
                if (PlayerPrefs.GetInt("cur_sound") == 5)
                {
                    levelSound.clip = levelUpTechno;
                }
                if (volume_on == true)
                {
                    levelSound.Play();
                }
                // A flat 24 points, added after the ladder has already run for this call. If the
                // bonus crosses a threshold, the level-up waits for the next valid word. For
                // example, score 90 at curLevel 1 becomes 114, and level 2 comes on the following
                // word.
                score = score + 24;
                // The label is written again because it was last set before the bonus. The footer
                // still shows only the word's own points.
                scoreTextObj.GetComponent<TextMeshProUGUI>().text = score.ToString();
                // Set after the points, so this block cannot run twice even when later words keep
                // both conditions true.
                speedSpellMade = true;
            }

            // HideTop is called by name one second later, on both the valid and invalid paths.
            // Fast repeated words each queue their own call.
            Invoke("HideTop", 1f);
            // The word-made sound is chosen with the same two passes: curTheme first, then
            // cur_sound, where a value from 0 to 5 wins.
            if (curTheme == 0)
            {
                gameSound.clip = wordMadeClassic;
            }
            if (curTheme == 1)
            {
                gameSound.clip = wordMadeBamboo;
            }
            if (curTheme == 2)
            {
                gameSound.clip = wordMadeFuture;
            }
            if (curTheme == 3)
            {
                gameSound.clip = wordMadeKids;
            }
            if (curTheme == 4)
            {
                gameSound.clip = wordMadeNight;
            }
            if (curTheme == 5)
            {
                gameSound.clip = wordMadeTechno;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 0)
            {
                gameSound.clip = wordMadeClassic;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 1)
            {
                gameSound.clip = wordMadeBamboo;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 2)
            {
                gameSound.clip = wordMadeFuture;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 3)
            {
                gameSound.clip = wordMadeKids;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 4)
            {
                gameSound.clip = wordMadeNight;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 5)
            {
                gameSound.clip = wordMadeTechno;
            }
            // gameSound is separate from levelSound, so a level-up sound and the word-made sound
            // can both start on the same call.
            if (volume_on == true)
            {
                gameSound.Play();
            }

            // Only a side the player is not holding is rotated, so a held onset or rime stays in
            // place for the next word.
            if (onsetHeld == false)
            {
                RotateOnset();
            }

            // Rotation runs for each free side in turn, onset first, so both change when neither
            // is held.
            if (rimeHeld == false)
            {
                RotateRime();
            }




        }
        else

        {
            //Subtract from Score
            if(PlayerPrefs.GetInt("practice") != 1)
                score = score - 2;
            // Outside practice, a failed word costs 2, and nothing here stops score from going
            // below zero: score 1 becomes -1. The label is refreshed even in practice, where score
            // is unchanged.
            scoreTextObj.GetComponent<TextMeshProUGUI>().text = score.ToString();
            //UI
            onsetHeld = false;
            // Both held flags are cleared on failure, so the tint-reset blocks after the if/else
            // always run for an invalid word.
            rimeHeld = false;

            // Held object references are dropped as well. onsetPickedObj and rimePickedObj are
            // kept, because they receive the error flag below.
            onsetHeldObj = null;
            rimeHeldObj = null;

            // Same delayed HideTop as the valid path, so the top tiles clear one second after
            // either outcome.
            Invoke("HideTop", 1f);
            // The failure sound uses the same two-pass order: curTheme first, then a cur_sound
            // value from 0 to 5 replaces it.
            if (curTheme == 0)
            {
                gameSound.clip = wordNotMadeClassic;
            }
            if (curTheme == 1)
            {
                gameSound.clip = wordNotMadeBamboo;
            }
            if (curTheme == 2)
            {
                gameSound.clip = wordNotMadeFuture;
            }
            if (curTheme == 3)
            {
                gameSound.clip = wordNotMadeKids;
            }
            if (curTheme == 4)
            {
                gameSound.clip = wordNotMadeNight;
            }
            if (curTheme == 5)
            {
                gameSound.clip = wordNotMadeTechno;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 0)
            {
                gameSound.clip = wordNotMadeClassic;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 1)
            {
                gameSound.clip = wordNotMadeBamboo;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 2)
            {
                gameSound.clip = wordNotMadeFuture;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 3)
            {
                gameSound.clip = wordNotMadeKids;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 4)
            {
                gameSound.clip = wordNotMadeNight;
            }
            if (PlayerPrefs.GetInt("cur_sound") == 5)
            {
                gameSound.clip = wordNotMadeTechno;
            }
            // Like the other sounds, the clip is assigned regardless of volume and only played
            // when volume_on is true.
            if (volume_on == true)
            {
                gameSound.Play();
            }
            // The "-2" footer is shown only outside practice, which matches when points were
            // actually taken. In practice the footer is not activated by this branch.
            if(PlayerPrefs.GetInt("practice") != 1)
            {
                wordMadeFooterObj.GetComponent<TextMeshProUGUI>().text = "-2";
                wordMadeFooterObj.SetActive(true);
            }
            // The hide is queued even in practice, so a footer left visible from an earlier word
            // is still hidden after one second.
            Invoke("HideWordMadeFooter", 1f);
            // Logs the joined text, which may not be a real word, for example "sp" plus "ell"
            // giving "spell" when that is missing from the list.
            Debug.Log("Word Failed: " + tempWord);
            // GetComponent results are used directly. Both picked objects must be set and carry
            // OnsetObject and RimeObject, or an exception stops the method before the hint reset
            // below runs.
            onsetPickedObj.GetComponent<OnsetObject>().hasError = true;
            rimePickedObj.GetComponent<RimeObject>().hasError = true;
        }

        // Runs after both outcomes. A held onset keeps its tint and its pressed state, so a held
        // selection survives a valid word.
        if (onsetHeld == false)
        {
            onsetPressed = false;
            // Only the red, green and blue channels are forced to 1. Alpha is copied from
            // onsetTopObj's current colour, so every onset tile takes the top tile's transparency.
            Color tempColor = onsetTopObj.GetComponent<Image>().color;
            tempColor.r = 1;
            tempColor.g = 1;
            tempColor.b = 1;
            // Tint and hint are reset on every onset in the list, not just the one that was
            // picked.
            foreach (GameObject tempOnset in onsetsList)
            {
                tempOnset.GetComponent<Image>().color = tempColor;
                tempOnset.GetComponent<OnsetObject>().isHint = false;
                // This test reads cur_theme from PlayerPrefs, not the curTheme field. Only when
                // the pref is 4 does the label text also turn white.
                if (PlayerPrefs.GetInt("cur_theme") == 4)
                {
                    tempOnset.GetComponent<OnsetObject>().onsetText.color = tempColor;
                }
                // hintShown is cleared inside the loop, so with an empty onsetsList it keeps its
                // previous value.
                hintShown = false;
            }
        }

        // isHint is cleared on every onset whether or not the onset side is held, so hints never
        // outlast a word attempt.
        foreach (GameObject tempOnset in onsetsList)
        {
            tempOnset.GetComponent<OnsetObject>().isHint = false;
        }

        // Same clearing for rimes. Together with the loop above, every tile loses its hint flag on
        // each call.
        foreach (GameObject tempRime in rimesList)
        {
            tempRime.GetComponent<RimeObject>().isHint = false;
        }


        // Mirror of the onset reset for the rime side. It runs only when no rime is held.
        if (rimeHeld == false)
        {
            rimePressed = false;
            // Alpha again comes from the top tile, here rimeTopObj. Red, green and blue are set to
            // white.
            Color tempColor = rimeTopObj.GetComponent<Image>().color;
            tempColor.r = 1;
            tempColor.g = 1;
            tempColor.b = 1;
            foreach (GameObject tempRime in rimesList)
            {
                tempRime.GetComponent<Image>().color = tempColor;
                tempRime.GetComponent<RimeObject>().isHint = false;
                // Same PlayerPrefs cur_theme test as the onset loop. Value 4 also whitens the rime
                // label text.
                if (PlayerPrefs.GetInt("cur_theme") == 4)
                {
                    tempRime.GetComponent<RimeObject>().rimeText.color = tempColor;
                }
                // As on the onset side, this only clears when rimesList has at least one entry.
                hintShown = false;
            }
        }

        // hintShown stays true only if it was already true and neither reset loop cleared it, that
        // is, both sides were held or the lists were empty. In that case hintCountdown is left
        // unchanged.
        if (hintShown == false)
        {
            // Otherwise the hint timer restarts at 5 after every attempt, valid or not.
            hintCountdown = 5;
        }

    }
}
