using System.Collections.Generic;
using UnityEngine;

// The offline high-score table, kept in PlayerPrefs: best score first, ten entries at most.
public class HighScoreManager : MonoBehaviour
{
    public int maxEntries = 10;

    public void SaveHighScore(string name, int score)
    {
        List<string> names = new List<string>();
        List<int> scores = new List<int>();

        for (int i = 0; i < maxEntries; i++)
        {
            if (PlayerPrefs.HasKey("highscore_name_" + i))
            {
                names.Add(PlayerPrefs.GetString("highscore_name_" + i));
                scores.Add(PlayerPrefs.GetInt("highscore_score_" + i));
            }
        }

        // a new score goes below the scores that are as good as it
        int place = 0;
        while (place < scores.Count && scores[place] >= score)
        {
            place++;
        }
        names.Insert(place, name);
        scores.Insert(place, score);

        for (int i = 0; i < names.Count && i < maxEntries; i++)
        {
            PlayerPrefs.SetString("highscore_name_" + i, names[i]);
            PlayerPrefs.SetInt("highscore_score_" + i, scores[i]);
        }
    }
}
