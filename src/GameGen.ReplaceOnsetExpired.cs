/*
 * Refills one expired onset slot on screen with a freshly drawn string and records which word list
 * the string came from. The current level picks one or two of the four onset lists on wordList.
 * From level 1 up, a fair coin chooses between the level's own list and the one below it. The
 * drawn string goes into the slot's onset_N_text label and the list's number, 1 to 4, into its
 * onset_N_value label. The slot is found by comparing the shared onsetExpiredObj field against
 * each scene object named onset_1 to onset_12, so callers must set that field before calling.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class GameGen : MonoBehaviour
{
    /// <summary>
    /// Reads curLevel, wordList and onsetExpiredObj and returns nothing; its only effects are two
    /// label writes and a console log. Each call draws fresh random numbers, so two calls for the
    /// same slot can give a different string and even a different list number. A negative curLevel
    /// matches no case, so the method then changes nothing at all.
    /// </summary>
    public void ReplaceOnsetExpired()
    {
        // rand is an index from 0 up to, but not including, the chosen list's length, because the
        // int overload of Random.Range excludes its upper bound; for a list of 5 entries it falls
        // in 0 to 4.
        int rand;
        // Every case that runs overwrites letter before it is shown, so the empty start value
        // stays only when curLevel is negative and nothing is written.
        string letter = "";

        // Level to list mapping, with N equal to curLevel + 1 capped at 4: level 0 draws only from
        // list 1, levels 1 and 2 draw from list N or list N - 1 on a coin toss, and level 3 and
        // above always toss between lists 4 and 3. For example, curLevel 6 behaves exactly like
        // curLevel 3.
        switch (curLevel)
        {
            // Level 0 has no coin toss, so every refill comes from onsetList1 and gets the value
            // 1.
            case 0:
                // If onsetList1 is empty, this becomes Range(0, 0), which returns 0, and reading
                // index 0 then throws IndexOutOfRangeException, so the list needs at least one
                // entry.
                rand = UnityEngine.Random.Range(0, wordList.onsetList1.Length);
                // letter takes the whole entry at rand, so an entry with several characters lands
                // on the label unchanged.
                letter = wordList.onsetList1[rand];
                // Only level 0 logs the drawn string; the other levels log the coin instead, so
                // the console output differs by level.
                Debug.Log(letter);

                // GameObject.Find searches by name among active objects on each call and returns
                // null when none matches, so the expired slot and its _text label must be active
                // and uniquely named for a match to land. The twelve tests are independent ifs
                // rather than else-ifs, so all twelve slot lookups run even after a match; with
                // unique names only one label changes.
                if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                // onset_12 is the last slot tested; a live onsetExpiredObj that is none of onset_1
                // to onset_12 leaves every text label as it was.
                if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                // The second pass looks each slot up again and writes the list number into the
                // matching _value label. Because it follows the text pass, by the time the method
                // returns the slot's text and value labels agree on which list the string came
                // from. The number is stored as label text, "1" here, so code reading it back gets
                // a string.
                if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "1"; }
                if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "1"; }
                break;   
            // Level 1 mixes onsetList2 (value 2) with onsetList1 (value 1), each half the time, so
            // on average half the refills at this level are level 0 strings.
            case 1:
                {
                    // Random.Range(0, 2) excludes 2, so coin is 0 or 1 with equal chance.
                    // Widening the range without changing the test below would shift the odds away
                    // from the harder list.
                    int coin = UnityEngine.Random.Range(0, 2);
                    // The coin is logged rather than the drawn string, so the console shows which
                    // list was picked but not what was drawn from it.
                    Debug.Log(coin);

                    // coin 1 selects onsetList2 and value 2; coin 0 falls to the else branch,
                    // which repeats the level 0 behaviour exactly.
                    if (coin == 1) {
                        // The same empty-list rule as level 0 applies: onsetList2 needs at least
                        // one entry, or index 0 is out of range.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList2.Length);
                        letter = wordList.onsetList2[rand];

                        // Slot matching here is identical to level 0. Adding a thirteenth slot
                        // means adding a line to each of the seven text blocks and seven value
                        // blocks in this method.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 2 marks a string from onsetList2. If the list read in this branch
                        // is changed, this digit has to change with it, or the value label will
                        // name the wrong list.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "2"; }
                    }
                    else {
                        // coin 0 falls back to onsetList1, the same list level 0 uses, with the
                        // same empty-list requirement.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList1.Length);
                        letter = wordList.onsetList1[rand];

                        // This is the text pass for the onsetList1 fallback, line for line the
                        // same as the level 0 text pass.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 1 matches the level 0 value for onsetList1. Across the whole
                        // method, a slot's value label depends only on which list its string came
                        // from, not on the level at the time of drawing.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "1"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "1"; }
                    }                   
                }
                // The braces around this case give it its own scope, which lets cases 1, 2 and 3
                // each declare a local named coin; without them the three declarations would clash
                // in the switch's shared scope.
                break;
            // Level 2 steps both lists up by one: onsetList3 with value 3 on coin 1, or onsetList2
            // with value 2 on coin 0. Trace: with coin 0 and an onsetList2 of length 4, rand falls
            // in 0 to 3; if it is 2, onsetList2[2] goes to the text label and "2" to the value
            // label.
            case 2:               
                {
                    // This is the same fair 0-or-1 toss as level 1, drawn anew on every call.
                    int coin = UnityEngine.Random.Range(0, 2);
                    Debug.Log(coin);

                    // coin 1 picks the newer list for this level, onsetList3.
                    if (coin == 1) {
                        // onsetList3 must be non-empty both here and in the level 3 and above
                        // fallback branch, which also reads it.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList3.Length);
                        letter = wordList.onsetList3[rand];

                        // This is the text pass for the onsetList3 draw; each of the twelve ifs
                        // makes two Find calls when it matches and one when it does not.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 3 names onsetList3, matching the value written when level 3 and
                        // above falls back to the same list.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "3"; }
                    }
                    else {
                        // coin 0 falls back to onsetList2, the list level 1 draws from on coin 1.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList2.Length);
                        letter = wordList.onsetList2[rand];

                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 2 agrees with level 1's onsetList2 branch, so the same string
                        // always carries the same number whichever level drew it.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "2"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "2"; }
                    }                    
                }
                // This ends level 2; curLevel values from 3 upward are handled by the guarded case
                // below.
                break;              
            // This is a type pattern with a when guard rather than a constant label. It catches
            // every curLevel of 3 or more, so levels past 3 still refill slots, while negative
            // values match no case and leave the slot untouched.
            case int _ when curLevel >= 3:
                {
                    // Level 3 and above have no higher list to move to, so they keep tossing
                    // between onsetList4 and onsetList3 however high curLevel climbs.
                    int coin = UnityEngine.Random.Range(0, 2);
                    Debug.Log(coin);

                    // coin 1 reads onsetList4, the only branch in the method that does.
                    if (coin == 1) {
                        // onsetList4 is read only here, so it needs entries only once curLevel
                        // reaches 3; an empty one throws on the first coin 1 at that level.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList4.Length);
                        letter = wordList.onsetList4[rand];

                        // This is the text pass for the onsetList4 draw, matched against the same
                        // twelve slot names as every other level.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 4 is the highest value this method writes, so a value label set
                        // here always reads 1, 2, 3 or 4.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "4"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "4"; }
                    }
                    else {
                        // coin 0 falls back to onsetList3, shared with level 2's coin 1 branch.
                        rand = UnityEngine.Random.Range(0, wordList.onsetList3.Length);
                        letter = wordList.onsetList3[rand];

                        // This is the text pass for the fallback onsetList3 draw, line for line
                        // the same as the level 2 coin 1 text pass.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_text").GetComponent<Text>().text = letter; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_text").GetComponent<Text>().text = letter; }

                        // Value 3 matches level 2's onsetList3 branch.
                        if (onsetExpiredObj == GameObject.Find("onset_1")) { GameObject.Find("onset_1_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_2")) { GameObject.Find("onset_2_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_3")) { GameObject.Find("onset_3_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_4")) { GameObject.Find("onset_4_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_5")) { GameObject.Find("onset_5_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_6")) { GameObject.Find("onset_6_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_7")) { GameObject.Find("onset_7_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_8")) { GameObject.Find("onset_8_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_9")) { GameObject.Find("onset_9_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_10")) { GameObject.Find("onset_10_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_11")) { GameObject.Find("onset_11_value").GetComponent<Text>().text = "3"; }
                        if (onsetExpiredObj == GameObject.Find("onset_12")) { GameObject.Find("onset_12_value").GetComponent<Text>().text = "3"; }
                    }
                }

                // No default follows, so adding a new level band needs either a new case before
                // this one or a change to the guard above.
                break;
               
        }
    }
}
