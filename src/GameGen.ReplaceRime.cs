/*
 * Refreshes one of twelve rime slots on screen. It first zeroes the RimeObject expiration on the
 * object held in rimePickedObj. Then it writes a random entry from a word list to that slot's text
 * label and a tier digit to its value label. curLevel chooses the list: level 0 uses only
 * rimeList1, and higher levels split evenly between two adjacent lists. The slot is found by
 * comparing rimePickedObj with scene objects named rime_1 through rime_12. rimePickedObj, curLevel
 * and wordList are fields of the partial GameGen class and must be set before the call.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class GameGen : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. All input comes from the fields rimePickedObj,
    /// curLevel and wordList, and all output is side effects on the picked object's RimeObject and
    /// on two UI Text labels. The random draw still happens when rimePickedObj matches none of the
    /// twelve slot names. In that case the only visible change is the expiration reset.
    /// </summary>
    public void ReplaceRime()
    {
        // Index into the chosen list. The int overload of Random.Range excludes its upper bound,
        // so for a non-empty list it always lands in 0 to Length-1.
        int rand;
        // Stays empty only when curLevel is negative, because every other branch assigns it before
        // any label is written. A negative level writes no label at all, so this empty value is
        // never displayed.
        string randText = "";
        // Runs first and unconditionally, so the expiration is cleared at every level, even a
        // negative curLevel where no new text is drawn. rimePickedObj must be a live object
        // carrying a RimeObject component. Otherwise this line throws before any label changes.
        rimePickedObj.GetComponent<RimeObject>().expiration = 0;
        // Level 0 draws only from rimeList1 and tags the slot with value 1. Unlike the higher
        // levels, there is no coin flip here.
        if (curLevel == 0)
        {
            // If rimeList1 is empty, Random.Range(0, 0) returns 0 and the indexing on the next
            // line throws IndexOutOfRangeException, so the list needs at least one entry. Example:
            // with five entries this call returns a value from 0 to 4.
            rand = Random.Range(0, wordList.rimeList1.Length);
            // randText is the only string written to a text label in this branch. rimePickedObj is
            // a single object, so at most one of the twelve comparisons below can be true,
            // provided the twelve names belong to distinct objects.
            randText = wordList.rimeList1[rand];
            // The twelve checks are independent ifs, not an else-if chain, so all twelve
            // GameObject.Find calls run every time. Find returns only active objects and gives
            // null for a missing name. A slot whose object is inactive or renamed therefore never
            // matches, and its label keeps its old text.
            if (rimePickedObj == GameObject.Find("rime_1"))
            {
                // The label is also looked up by name. An active object named rime_N_text with a
                // UI Text component must exist for the matched slot, or this line throws.
                GameObject.Find("rime_1_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_2"))
            {
                GameObject.Find("rime_2_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_3"))
            {
                GameObject.Find("rime_3_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_4"))
            {
                GameObject.Find("rime_4_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_5"))
            {
                GameObject.Find("rime_5_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_6"))
            {
                GameObject.Find("rime_6_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_7"))
            {
                GameObject.Find("rime_7_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_8"))
            {
                GameObject.Find("rime_8_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_9"))
            {
                GameObject.Find("rime_9_text").GetComponent<Text>().text = randText;
            }
            // Two-digit names are matched as whole strings, so rime_1 and rime_10 are separate
            // lookups that cannot match each other.
            if (rimePickedObj == GameObject.Find("rime_10"))
            {
                GameObject.Find("rime_10_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_11"))
            {
                GameObject.Find("rime_11_text").GetComponent<Text>().text = randText;
            }
            if (rimePickedObj == GameObject.Find("rime_12"))
            {
                GameObject.Find("rime_12_text").GetComponent<Text>().text = randText;
            }

            // A second pass over the same twelve names writes the tier label. It repeats the Find
            // comparisons instead of reusing the first pass's match. Because the names and
            // rimePickedObj are the same, both passes resolve to the same slot number.
            if (rimePickedObj == GameObject.Find("rime_1"))
            {
                // The tier is a string written into a Text label, not a number stored on the
                // RimeObject. At level 0 it is always "1" because only rimeList1 is drawn.
                GameObject.Find("rime_1_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_2"))
            {
                GameObject.Find("rime_2_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_3"))
            {
                GameObject.Find("rime_3_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_4"))
            {
                GameObject.Find("rime_4_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_5"))
            {
                GameObject.Find("rime_5_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_6"))
            {
                GameObject.Find("rime_6_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_7"))
            {
                GameObject.Find("rime_7_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_8"))
            {
                GameObject.Find("rime_8_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_9"))
            {
                GameObject.Find("rime_9_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_10"))
            {
                GameObject.Find("rime_10_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_11"))
            {
                GameObject.Find("rime_11_value").GetComponent<Text>().text = "1";
            }
            if (rimePickedObj == GameObject.Find("rime_12"))
            {
                GameObject.Find("rime_12_value").GetComponent<Text>().text = "1";
            }
        }
        else if(curLevel == 1)
        {
            // Coin flip: Random.Range(0, 2) with int arguments yields 0 or 1 with equal chance.
            // About half of level-1 replacements come from rimeList2 with value 2, and the rest
            // from rimeList1 with value 1. A return of 1 takes this branch, and a return of 0
            // takes the else branch.
            if(Random.Range(0,2) == 1){
                // The same empty-list rule applies to rimeList2. Example: if rimeList2 has 8
                // entries and rand comes out 3, randText is rimeList2[3], and when rimePickedObj
                // is rime_4 that string is written to rime_4_text.
                rand = Random.Range(0, wordList.rimeList2.Length);
                randText = wordList.rimeList2[rand];
                // Same twelve-way text pass as level 0, fed here from rimeList2.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_text").GetComponent<Text>().text = randText;
                }

                // Writes 2 so the value label matches the list the text came from. Nothing else
                // links the drawn list to this digit, so changing the list above means changing
                // the digit here too.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_value").GetComponent<Text>().text = "2";
                }
            }
            else
            {
                // Fallback half of level 1: a coin-flip result of 0 reuses rimeList1, so level-1
                // slots can still show entries from the level-0 list.
                rand = Random.Range(0, wordList.rimeList1.Length);
                randText = wordList.rimeList1[rand];
                // Text pass with the same shape as level 0's, fed from rimeList1.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_text").GetComponent<Text>().text = randText;
                }

                // Value 1 here mirrors level 0 and keeps the label tied to rimeList1.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_value").GetComponent<Text>().text = "1";
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_value").GetComponent<Text>().text = "1";
                }
            }
        }
        else if (curLevel >= 2)
        {
            // Every curLevel of 2 or more takes this branch, since rimeList3 is the last list, so
            // level 5 draws exactly as level 2 does. The coin flip splits between rimeList3 with
            // value 3 and rimeList2 with value 2. rimeList1 is never drawn at these levels.
            if (Random.Range(0, 2) == 1)
            {
                // rimeList3 must be non-empty once curLevel reaches 2, or the indexing on the next
                // line throws.
                rand = Random.Range(0, wordList.rimeList3.Length);
                randText = wordList.rimeList3[rand];
                // Text pass again, now carrying a string from rimeList3.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_text").GetComponent<Text>().text = randText;
                }

                // Value 3 appears only in this branch, so it marks text drawn from rimeList3.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_value").GetComponent<Text>().text = "3";
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_value").GetComponent<Text>().text = "3";
                }
            }
            else
            {
                // The other half of levels 2 and up drops one tier to rimeList2. This is the same
                // list level 1 uses on its upper half.
                rand = Random.Range(0, wordList.rimeList2.Length);
                randText = wordList.rimeList2[rand];
                // Text pass fed from rimeList2, with the same slot matching as every other branch.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_text").GetComponent<Text>().text = randText;
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_text").GetComponent<Text>().text = randText;
                }

                // Value 2 pairs with rimeList2 here, matching the level-1 branch that draws from
                // the same list.
                if (rimePickedObj == GameObject.Find("rime_1"))
                {
                    GameObject.Find("rime_1_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_2"))
                {
                    GameObject.Find("rime_2_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_3"))
                {
                    GameObject.Find("rime_3_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_4"))
                {
                    GameObject.Find("rime_4_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_5"))
                {
                    GameObject.Find("rime_5_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_6"))
                {
                    GameObject.Find("rime_6_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_7"))
                {
                    GameObject.Find("rime_7_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_8"))
                {
                    GameObject.Find("rime_8_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_9"))
                {
                    GameObject.Find("rime_9_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_10"))
                {
                    GameObject.Find("rime_10_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_11"))
                {
                    GameObject.Find("rime_11_value").GetComponent<Text>().text = "2";
                }
                if (rimePickedObj == GameObject.Find("rime_12"))
                {
                    GameObject.Find("rime_12_value").GetComponent<Text>().text = "2";
                }
            }
        }
    }
}
