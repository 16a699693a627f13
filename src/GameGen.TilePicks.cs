/*
 * Handles taps on the onset and rime tiles of a word-building board and keeps the selection state
 * that GameGen's partial class shares. Each numbered handler finds its tile by scene name. A
 * second tap on the selected tile makes it held. Any other tap copies the tile's value and label
 * into the top display and then calls OnsetPicked or RimePicked. Those two methods restart the
 * practice fields, dim their group, tint the chosen tile and call WordMade once both groups are
 * pressed. RotateOnset and RotateRime pass the chosen tile to gameAnimations and clear the
 * selection.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class GameGen : MonoBehaviour
{
    /// <summary>
    /// Tap handler for the tile named onset_11, with three outcomes. If an onset is already held,
    /// the tap only resets the onsets, even if a different tile was tapped. If onset_11 is the tile
    /// already stored in onsetPickedObj, it becomes the held onset. Otherwise it is simply
    /// selected. Example: the first tap selects it, a second tap sets onsetHeld, and a third tap
    /// goes to ResetOnsets.
    /// </summary>
    public void OnsetPicked11()
    {
        bool wasHeld = false;

        // The held check comes before the same-tile check, so tapping a held onset never
        // re-selects it; the tap only resets.
        if (onsetHeld == true)
        {
            wasHeld = true;
        }
        else if (onsetPickedObj == GameObject.Find("onset_11"))
        {
            // Reached only when the tile found by the name onset_11 is the same object as the last
            // selected onset, which makes this the second tap in a row.
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_11");
            // Holding an onset drops any rime hold through RimesNotHeld, which also runs
            // ResetRimes. Through these handlers, only one group is held at a time.
            RimesNotHeld();
        }
        else
        {
            // Reached on a first tap on a tile other than the stored one; the tile is selected
            // below without being held.
            onsetHeld = false;
        }

        if (wasHeld == true)
        {
            // Held tap: only ResetOnsets runs. onsetPickedObj, the top display and OnsetPicked are
            // all left alone.
            ResetOnsets();
        }
        else
        {
            // Runs both for a first tap and for the holding second tap. The top display is
            // refreshed either way, and OnsetPicked reads onsetHeld to choose the tint.
            onsetPickedObj = GameObject.Find("onset_11");
            curOnsetValObj = GameObject.Find("onset_11_value");
            // int.Parse needs the value label to hold an integer string, or it throws
            // FormatException. If onset_11_value is inactive or missing, Find returns null and
            // GetComponent throws, after onsetPickedObj has already changed.
            curOnsetVal = int.Parse(curOnsetValObj.GetComponent<UnityEngine.UI.Text>().text);
            topOnsetValText.text = curOnsetValObj.GetComponent<UnityEngine.UI.Text>().text;
            curOnsetTextObj = GameObject.Find("onset_11_text");
            // curOnsetText keeps the label string, while the top display shows the same text.
            curOnsetText = curOnsetTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topOnsetText.text = curOnsetTextObj.GetComponent<UnityEngine.UI.Text>().text;

            // The top onset display is shown before OnsetPicked, which may go on to call WordMade.
            onsetTopObj.SetActive(true);
            OnsetPicked();
        }
    }

    /// <summary>
    /// Same flow as OnsetPicked11, for the tile onset_12 and its onset_12_value and onset_12_text
    /// labels.
    /// </summary>
    public void OnsetPicked12()
    {
        bool wasHeld = false;

        if (onsetHeld == true)
        {
            // Example: with onset_11 held, a tap here only resets the onsets; onset_12 is not
            // selected until a later tap.
            wasHeld = true;
        }
        else if (onsetPickedObj == GameObject.Find("onset_12"))
        {
            // The second tap on onset_12 in a row holds it and releases any held rime.
            onsetHeld = true;
            onsetHeldObj = GameObject.Find("onset_12");
            RimesNotHeld();
        }
        else
        {
            onsetHeld = false;
        }

        if (wasHeld == true)
        {
            ResetOnsets();
        }
        else
        {
            onsetPickedObj = GameObject.Find("onset_12");
            curOnsetValObj = GameObject.Find("onset_12_value");
            // The parsed number is kept for later use; the top display gets the raw text from the
            // same label.
            curOnsetVal = int.Parse(curOnsetValObj.GetComponent<UnityEngine.UI.Text>().text);
            topOnsetValText.text = curOnsetValObj.GetComponent<UnityEngine.UI.Text>().text;
            curOnsetTextObj = GameObject.Find("onset_12_text");
            curOnsetText = curOnsetTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topOnsetText.text = curOnsetTextObj.GetComponent<UnityEngine.UI.Text>().text;

            onsetTopObj.SetActive(true);
            OnsetPicked();
        }
    }

    /// <summary>
    /// Clears the onset hold and resets the onset group. The rime handlers call this when a rime
    /// becomes held.
    /// </summary>
    public void OnsetsNotHeld()
    {
        onsetHeld = false;
        onsetHeldObj = null;
        ResetOnsets();
    }

    /// <summary>
    /// Rime counterpart of OnsetsNotHeld. The onset handlers call this when an onset becomes held.
    /// </summary>
    public void RimesNotHeld()
    {
        rimeHeld = false;
        rimeHeldObj = null;
        ResetRimes();
    }

    /// <summary>
    /// Rime version of the tap flow, for rime_1. A tap while a rime is held only resets the rimes.
    /// A second tap on the stored rimePickedObj makes this tile the held rime and clears any onset
    /// hold. Any other tap selects it.
    /// </summary>
    public void RimePicked1()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
            ResetRimes();
        }
        else if (rimePickedObj == GameObject.Find("rime_1"))
        {
            // rimeHeld is set before RimePicked runs below, so that method gives this tile the
            // held tint.
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_1");
            // Holding a rime clears the onset hold through OnsetsNotHeld, which also runs
            // ResetOnsets.
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_1");
            curRimeValObj = GameObject.Find("rime_1_value");
            // The parsed number and the displayed text come from the same rime_1_value label. Text
            // that is not an integer throws before the top display changes.
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_1_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            // Shown before RimePicked, so the top rime display is visible by the time WordMade may
            // run.
            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// Same flow as RimePicked1, for rime_2 and its rime_2_value and rime_2_text labels.
    /// </summary>
    public void RimePicked2()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_2"))
        {
            // Example: tap rime_2, then tap rime_2 again. The second tap lands here, holds rime_2
            // and drops any held onset.
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_2");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_2");
            curRimeValObj = GameObject.Find("rime_2_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_2_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_3 version. If rime_2 is held, a tap here only resets the rimes, and rime_3 stays
    /// unselected.
    /// </summary>
    public void RimePicked3()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_3"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_3");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            // rimePickedObj is updated before the value lookup, so a failing parse still leaves
            // rime_3 recorded as the last pick.
            rimePickedObj = GameObject.Find("rime_3");
            curRimeValObj = GameObject.Find("rime_3_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_3_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_4 version of the rime tap flow.
    /// </summary>
    public void RimePicked4()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_4"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_4");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_4");
            curRimeValObj = GameObject.Find("rime_4_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_4_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_5 version of the rime tap flow.
    /// </summary>
    public void RimePicked5()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_5"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_5");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_5");
            curRimeValObj = GameObject.Find("rime_5_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_5_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_6 version of the rime tap flow.
    /// </summary>
    public void RimePicked6()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_6"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_6");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_6");
            curRimeValObj = GameObject.Find("rime_6_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_6_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_7 version of the rime tap flow.
    /// </summary>
    public void RimePicked7()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_7"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_7");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_7");
            curRimeValObj = GameObject.Find("rime_7_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_7_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_8 version of the rime tap flow.
    /// </summary>
    public void RimePicked8()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_8"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_8");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_8");
            curRimeValObj = GameObject.Find("rime_8_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_8_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_9 version of the rime tap flow.
    /// </summary>
    public void RimePicked9()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_9"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_9");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_9");
            curRimeValObj = GameObject.Find("rime_9_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_9_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_10 version of the rime tap flow. The name-based lookups depend on the exact object
    /// names rime_10, rime_10_value and rime_10_text.
    /// </summary>
    public void RimePicked10()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_10"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_10");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_10");
            curRimeValObj = GameObject.Find("rime_10_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_10_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_11 version of the rime tap flow.
    /// </summary>
    public void RimePicked11()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_11"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_11");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_11");
            curRimeValObj = GameObject.Find("rime_11_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_11_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// rime_12 version of the rime tap flow.
    /// </summary>
    public void RimePicked12()
    {
        bool wasHeld = false;

        if (rimeHeld == true)
        {
            wasHeld = true;
        }
        else if (rimePickedObj == GameObject.Find("rime_12"))
        {
            rimeHeld = true;
            rimeHeldObj = GameObject.Find("rime_12");
            OnsetsNotHeld();
        }
        else
        {
            rimeHeld = false;
        }

        if (wasHeld == true)
        {
            ResetRimes();
        }
        else
        {
            rimePickedObj = GameObject.Find("rime_12");
            curRimeValObj = GameObject.Find("rime_12_value");
            curRimeVal = int.Parse(curRimeValObj.GetComponent<UnityEngine.UI.Text>().text);
            topRimeValText.text = curRimeValObj.GetComponent<UnityEngine.UI.Text>().text;
            curRimeTextObj = GameObject.Find("rime_12_text");
            curRimeText = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;
            topRimeText.text = curRimeTextObj.GetComponent<UnityEngine.UI.Text>().text;

            rimeTopObj.SetActive(true);
            RimePicked();
        }
    }

    /// <summary>
    /// Hides each top display whose group has not been pressed. Once OnsetPicked or RimePicked sets
    /// its pressed flag, that display stays visible through this call.
    /// </summary>
    public void HideTop()
    {
        if (onsetPressed == false)
        {
            onsetTopObj.SetActive(false);
        }

        if (rimePressed == false)
        {
            rimeTopObj.SetActive(false);
        }
    }

    /// <summary>
    /// Shared follow-up for every onset tap handler. It needs onsetPickedObj to be set, which each
    /// handler does just before calling it.
    /// </summary>
    public void OnsetPicked()
    {
        // Every new onset pick restarts the practice fields at 30 and 5 and clears countdown5Text.
        practiceCountdown = 30;
        practiceTiming = 5;
        practiceEnding = false;
        countdown5Text.text = "";

        onsetPressed = true;
        // wordMade is cleared so the new pair counts again. WordMade runs at the end if a rime is
        // already pressed.
        wordMade = false;
        // The picked tile's color is copied so its alpha is kept; only r, g and b are overwritten.
        // Every onset in onsetsList is then dimmed to grey 0.33 with that alpha.
        Color tempColor = onsetPickedObj.GetComponent<UnityEngine.UI.Image>().color;
        tempColor.r = 0.33f;
        tempColor.g = 0.33f;
        tempColor.b = 0.33f;

        foreach (GameObject onset in onsetsList)
        {
            onset.GetComponent<UnityEngine.UI.Image>().color = tempColor;
        }

        // A held tile gets a light red tint (1, 0.8, 0.8), and under theme 4 its label turns pure
        // red. An unheld pick is restored to white, and under theme 4 its label is too.
        if (onsetHeld == true)
        {
            // The color is read again after the dimming loop, and only r, g and b are set, so the
            // alpha stays as before.
            tempColor = onsetPickedObj.GetComponent<UnityEngine.UI.Image>().color;
            tempColor.r = 1.0f;
            tempColor.g = 0.8f;
            tempColor.b = 0.8f;
            onsetPickedObj.GetComponent<UnityEngine.UI.Image>().color = tempColor;
            tempColor.r = 1.0f;
            tempColor.g = 0.0f;
            tempColor.b = 0.0f;
            // PlayerPrefs.GetInt returns 0 when cur_theme was never saved, so labels are recolored
            // only when the stored theme is exactly 4.
            if (PlayerPrefs.GetInt("cur_theme") == 4)
            {
                onsetPickedObj.GetComponent<OnsetObject>().onsetText.color = tempColor;
            }
        }
        else
        {
            tempColor = onsetPickedObj.GetComponent<UnityEngine.UI.Image>().color;
            tempColor.r = 1.0f;
            tempColor.g = 1.0f;
            tempColor.b = 1.0f;
            onsetPickedObj.GetComponent<UnityEngine.UI.Image>().color = tempColor;
            if (PlayerPrefs.GetInt("cur_theme") == 4)
            {
                onsetPickedObj.GetComponent<OnsetObject>().onsetText.color = tempColor;
            }
        }

        // Order does not matter. Whichever of OnsetPicked or RimePicked runs second sees the other
        // pressed flag and calls WordMade.
        if (rimePressed == true)
        {
            WordMade();
        }
    }

    /// <summary>
    /// Rime counterpart of OnsetPicked. It needs rimePickedObj to be set by the tap handler first.
    /// </summary>
    public void RimePicked()
    {
        // A rime pick restarts the same practice fields as an onset pick does.
        practiceCountdown = 30;
        practiceTiming = 5;
        practiceEnding = false;
        countdown5Text.text = "";

        rimePressed = true;
        wordMade = false;
        // All rimes in rimesList are dimmed to grey 0.33, keeping the picked tile's alpha.
        Color tempColor = rimePickedObj.GetComponent<UnityEngine.UI.Image>().color;
        tempColor.r = 0.33f;
        tempColor.g = 0.33f;
        tempColor.b = 0.33f;

        foreach (GameObject rime in rimesList)
        {
            rime.GetComponent<UnityEngine.UI.Image>().color = tempColor;
        }

        // A held rime gets a light blue tint (0.8, 0.8, 1) and, under theme 4, a blue label (0.2,
        // 0.2, 1). An unheld pick returns to white.
        if (rimeHeld == true)
        {
            tempColor = rimePickedObj.GetComponent<UnityEngine.UI.Image>().color;
            tempColor.r = 0.8f;
            tempColor.g = 0.8f;
            tempColor.b = 1.0f;

            rimePickedObj.GetComponent<UnityEngine.UI.Image>().color = tempColor;
            tempColor.r = 0.2f;
            tempColor.g = 0.2f;
            tempColor.b = 1f;

            // As in OnsetPicked, a cur_theme that was never saved reads as 0, so the label keeps
            // its color.
            if (PlayerPrefs.GetInt("cur_theme") == 4)
            {
                rimePickedObj.GetComponent<RimeObject>().rimeText.color = tempColor;
            }
        }
        else
        {
            tempColor = rimePickedObj.GetComponent<UnityEngine.UI.Image>().color;
            tempColor.r = 1.0f;
            tempColor.g = 1.0f;
            tempColor.b = 1.0f;
            rimePickedObj.GetComponent<UnityEngine.UI.Image>().color = tempColor;
            if (PlayerPrefs.GetInt("cur_theme") == 4)
            {
                rimePickedObj.GetComponent<RimeObject>().rimeText.color = tempColor;
            }
        }

        // Example: if an onset was picked earlier, onsetPressed is already true, and this rime
        // pick completes the word.
        if (onsetPressed == true)
        {
            WordMade();
        }
    }

    /// <summary>
    /// Sets every onset and rime text label and value label to white, looking up each of the 48
    /// objects by name. Find only returns active objects, so an inactive or absent one makes
    /// GetComponent throw, and the remaining lines do not run.
    /// </summary>
    public void SetWhiteText()
    {
        GameObject.Find("onset_1_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_2_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_3_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_4_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_5_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_6_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_7_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_8_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_9_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_10_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_11_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_12_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;

        // Rime text labels, in the same numbering as the onsets above.
        GameObject.Find("rime_1_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_2_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_3_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_4_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_5_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_6_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_7_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_8_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_9_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_10_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_11_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_12_text").GetComponent<UnityEngine.UI.Text>().color = Color.white;

        // The value labels are recolored too, not only the text labels.
        GameObject.Find("onset_1_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_2_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_3_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_4_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_5_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_6_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_7_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_8_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_9_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_10_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_11_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("onset_12_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;

        // Rime value labels, which are also the source of curRimeVal in the tap handlers.
        GameObject.Find("rime_1_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_2_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_3_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_4_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_5_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_6_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_7_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_8_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_9_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_10_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_11_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
        GameObject.Find("rime_12_value").GetComponent<UnityEngine.UI.Text>().color = Color.white;
    }

    public void FinishOnset()
    {
    }

    public void FinishRime()
    {
    }

    /// <summary>
    /// Passes the picked onset to gameAnimations and sets hasTint on it. ReplaceOnset runs while
    /// onsetPickedObj still refers to that tile.
    /// </summary>
    public void RotateOnset()
    {
        gameAnimations.onsetObject = onsetPickedObj;
        onsetPickedObj.GetComponent<OnsetObject>().hasTint = true;
        ReplaceOnset();
        // Once this is null, the next onset tap cannot match the same-tile check, so it selects
        // the tile rather than holding it.
        onsetPickedObj = null;
    }

    /// <summary>
    /// Rime counterpart of RotateOnset. gameAnimations receives the tile before ReplaceRime runs.
    /// </summary>
    public void RotateRime()
    {
        gameAnimations.rimeObject = rimePickedObj;
        rimePickedObj.GetComponent<RimeObject>().hasTint = true;
        ReplaceRime();
        // Clearing the selection makes the next rime tap a first tap, so a replaced tile cannot
        // become held by one more tap.
        rimePickedObj = null;
    }
}
