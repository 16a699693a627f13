/*
 * Refreshes one onset chip on the board after it has been used. It resets the chip's expiration
 * counter, draws a random string from one of the four onset arrays held by wordList, and writes
 * that string and a matching point value into the chip's UI Text objects. The array is chosen from
 * curLevel. Every level above the first flips a coin between its own array and the one a step
 * below, so the value written ("1" to "4") always matches the number of the array the string came
 * from. The target chip is found by comparing the shared onsetPickedObj field with scene objects
 * named onset_1 to onset_12, and its paired onset_N_text and onset_N_value objects are looked up
 * by the same number. onsetPickedObj, curLevel and wordList are fields of the partial GameGen
 * class and must be assigned before this runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class GameGen : MonoBehaviour
{
    // This function replaces the picked on chip with a new onset from
    // the onsetList. Depending on which level the player is on, will determine 
    // which list from onsetList to pull from to make the game more difficult as
    // they go on.
    public void ReplaceOnset()
    {
        // Every level branch assigns this before reading it. Its value runs from 0 to the chosen
        // array's Length minus one, because the integer overload of Random.Range excludes its
        // upper bound.
        int list_index;                                 // int for storing the random chip
        // Starting empty makes the variable definitely assigned for the compiler. When curLevel is
        // negative, no branch runs, so it stays empty, but it is then never written to any Text.
        string replace = "";                            // string to replace old chip's onset value

        // The expiration reset comes before any level check, so it takes effect even when curLevel
        // matches no branch. It also happens before the UI changes. onsetPickedObj must be
        // non-null and carry an OnsetObject component; otherwise this line throws and no text on
        // the board is changed.
        onsetPickedObj.GetComponent<OnsetObject>().expiration = 0;

        // level 1, all the onsets are CV
        if (curLevel == 0) 
        {
            // With an array of 10 entries, Random.Range(0, 10) yields an index from 0 to 9, so
            // every entry can be picked. With an empty array, Random.Range(0, 0) returns 0 and the
            // indexing on the next line throws an IndexOutOfRangeException before any chip text is
            // touched.
            list_index = Random.Range(0, wordList.onsetList1.Length);
            replace = wordList.onsetList1[list_index];
            // Writes the chosen onset to the Unity console. Only the level-1 branch logs the
            // string itself; the higher levels log the coin flip instead.
            Debug.Log(replace);
            // GameObject.Find searches the active scene objects by exact name and returns null
            // when none matches. An inactive chip can never equal onsetPickedObj here, and its
            // text stays unchanged. The twelve checks are separate ifs rather than an else-if
            // chain, so all of them are evaluated even after a match.
            if (onsetPickedObj == GameObject.Find("onset_1")) 
            {
                // The text object is located by its own name, not through the chip's hierarchy, so
                // every onset_N chip needs a matching active object named onset_N_text that
                // carries a UI Text component. If GetComponent returns null, setting text throws.
                GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_2"))
            {
                GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_3"))
            {
                GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
            }
            // Each slot repeats the same pattern with only the number changed. Adding a thirteenth
            // chip would need another pair of checks in every text pass and every value pass of
            // all seven branches.
            if (onsetPickedObj == GameObject.Find("onset_4"))
            {
                GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_5"))
            {
                GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_6"))
            {
                GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_7"))
            {
                GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_8"))
            {
                GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_9"))
            {
                GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_10"))
            {
                // Find compares the whole name, so onset_1 does not match onset_10, onset_11 or
                // onset_12. The two-digit chips therefore need their own checks even though their
                // names begin like onset_1.
                GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_11"))
            {
                GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
            }
            if (onsetPickedObj == GameObject.Find("onset_12"))
            {
                GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
            }
            // Second pass over the same twelve names, this time for the value label. Together with
            // the text pass, one call makes 24 name lookups for the chips, plus one lookup for the
            // matching text object and one for the matching value object.
            if (onsetPickedObj == GameObject.Find("onset_1"))
            {
                // The value is stored as display text rather than as a number. "1" is the value
                // this method pairs with every entry drawn from onsetList1, at this level and at
                // level 2.
                GameObject.Find("onset_1_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_2"))
            {
                GameObject.Find("onset_2_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_3"))
            {
                GameObject.Find("onset_3_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_4"))
            {
                GameObject.Find("onset_4_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_5"))
            {
                GameObject.Find("onset_5_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_6"))
            {
                GameObject.Find("onset_6_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_7"))
            {
                GameObject.Find("onset_7_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_8"))
            {
                GameObject.Find("onset_8_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_9"))
            {
                GameObject.Find("onset_9_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_10"))
            {
                // As in the text pass, onset_10 gets its own check because Find matches exact
                // names only.
                GameObject.Find("onset_10_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_11"))
            {
                GameObject.Find("onset_11_value").GetComponent<Text>().text = "1";
            }
            if (onsetPickedObj == GameObject.Find("onset_12"))
            {
                // Last value check for level 1. Only one of the twelve value labels changes per
                // call, and only when the picked chip's name matches.
                GameObject.Find("onset_12_value").GetComponent<Text>().text = "1";
            }

        }
        else if (curLevel == 1) // level 2, either onsets will be CVC or CV
        {
            // Random.Range(0, 2) yields 0 or 1, each with probability one half. A level-2 chip
            // therefore draws from the harder array about half the time and from onsetList1
            // otherwise.
            int rand = Random.Range(0, 2);
            // Logs the coin flip, 0 or 1, rather than the chosen string. This shows in the console
            // which array the draw used.
            Debug.Log(rand);
            if (rand == 1) // choose from onsetList2
            {
                // For example, if onsetList2 holds 6 entries, list_index falls in 0 to 5. A result
                // of 4 makes replace equal onsetList2[4], and that entry is shown on the picked
                // chip.
                list_index = Random.Range(0, wordList.onsetList2.Length);
                replace = wordList.onsetList2[list_index];

                // The text pass uses the same exact-name matching as level 1. Only the chip equal
                // to onsetPickedObj receives the new string.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // "2" pairs with onsetList2. A chip refreshed from this array shows a higher value
                // than one refreshed from onsetList1 in the other half of this branch.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "2";
                }
            }
            else // choose from onsetList1
            {
                // A flip of 0 falls back to the level-1 array. Level 2 thus mixes easier and
                // harder onsets instead of replacing the easier ones outright.
                list_index = Random.Range(0, wordList.onsetList1.Length);
                replace = wordList.onsetList1[list_index];

                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // Written as "1" to match onsetList1. A level-2 chip drawn from the easier array
                // shows the same value as a chip refreshed at level 1.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "1";
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "1";
                }
            }

        }
        else if (curLevel == 2) // level 3, either onsets are CCVC,CVC
        {
            // Same half-and-half flip as level 2, shifted up one array. At this level onsetList1
            // can no longer be drawn; only onsetList3 or onsetList2 can.
            int rand = Random.Range(0, 2);
            Debug.Log(rand);
            // A flip of 1 selects the harder array, so roughly half of level-3 refreshes show a
            // value of 3 and the rest show 2.
            if (rand == 1) // choose from onsetList3
            {
                // For example, with 8 entries in onsetList3, list_index ranges 0 to 7. A draw of 0
                // gives onsetList3[0], which is written to the picked chip's text object below.
                list_index = Random.Range(0, wordList.onsetList3.Length);
                replace = wordList.onsetList3[list_index];

                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // "3" is the value this method pairs with every entry from onsetList3, here and in
                // the fallback half of the top level.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "3";
                }
            }
            else // choose from onsetList2
            {
                // The fallback for a flip of 0 is onsetList2. Its entries keep the value "2" they
                // had at level 2.
                list_index = Random.Range(0, wordList.onsetList2.Length);
                replace = wordList.onsetList2[list_index];

                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // Written as "2" so the value still matches the array the string was drawn from,
                // even though the player is now at level 3.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "2";
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "2";
                }
            }
        }
        else if (curLevel >= 3) // level 4, onsets are either CCV or CCVC
        {
            // curLevel values of 3 and above all share this branch, so onsetList4 is the hardest
            // array the method ever reaches. A negative curLevel matches none of the four
            // conditions, so only the expiration reset at the top takes effect.
            int rand = Random.Range(0, 2);
            Debug.Log(rand);
            // A flip of 1 draws from onsetList4; a flip of 0 draws from onsetList3. At this level
            // neither onsetList1 nor onsetList2 can appear.
            if (rand == 1) // choose from onsetList4
            {
                // For example, with 5 entries in onsetList4, list_index is 0 to 4. A draw of 2
                // sets replace to onsetList4[2]. An empty onsetList4 throws on the next line, as
                // in the other branches.
                list_index = Random.Range(0, wordList.onsetList4.Length);
                replace = wordList.onsetList4[list_index];

                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // "4" is the highest value this method writes, and only entries from onsetList4
                // receive it.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "4";
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "4";
                }
            }
            else // choose from onsetList3
            {
                // The fallback half of the top level reuses onsetList3, the same array offered as
                // the harder option at level 3.
                list_index = Random.Range(0, wordList.onsetList3.Length);
                replace = wordList.onsetList3[list_index];

                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_text").GetComponent<Text>().text = replace;
                }
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_text").GetComponent<Text>().text = replace;
                }
                // Written as "3", the same value onsetList3 entries get at level 3. An onset's
                // value depends on its array, not on the level the player has reached.
                if (onsetPickedObj == GameObject.Find("onset_1"))
                {
                    GameObject.Find("onset_1_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_2"))
                {
                    GameObject.Find("onset_2_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_3"))
                {
                    GameObject.Find("onset_3_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_4"))
                {
                    GameObject.Find("onset_4_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_5"))
                {
                    GameObject.Find("onset_5_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_6"))
                {
                    GameObject.Find("onset_6_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_7"))
                {
                    GameObject.Find("onset_7_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_8"))
                {
                    GameObject.Find("onset_8_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_9"))
                {
                    GameObject.Find("onset_9_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_10"))
                {
                    GameObject.Find("onset_10_value").GetComponent<Text>().text = "3";
                }
                if (onsetPickedObj == GameObject.Find("onset_11"))
                {
                    GameObject.Find("onset_11_value").GetComponent<Text>().text = "3";
                }
                // Last check of the final pass. After it the picked chip shows a new onset and its
                // value, and its expiration is 0 from the reset at the start of the method.
                if (onsetPickedObj == GameObject.Find("onset_12"))
                {
                    GameObject.Find("onset_12_value").GetComponent<Text>().text = "3";
                }
            }
        }
                
    }
}
