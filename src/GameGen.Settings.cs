/*
 * Holds tuning values and working state for the GameGen class: jewel limits, difficulty caps,
 * counts, fade times, countdowns and timers, plus private lists and strings for the picked onsets
 * and rimes and the current words. Public fields are serialized by Unity, so a value saved on a
 * scene instance overrides these initializers.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms.GameCenter;

public partial class GameGen : MonoBehaviour {


    /// <summary>
    /// Changing a public default here does not change scene objects that already have a serialized
    /// value for the field.
    /// </summary>
    public int jewelDayLimitReg = 5;
    public int jewelScoreLimitReg = 10;
    public int jewelDaySoloLimitPro = 5;
    public int jewelDayDailyLimitPro = 5;
    public int jewelScoreSoloLimitPro = 10;
    public int jewelScoreScoreLimitPro = 10;
    private bool shouldcountdown = true;

	public int introCount = 3;

	public int max_difficulty_onset = 2;
	public int max_difficulty_rime = 2;

	private int numOnsets = 12;
	private int numRimes = 12;
	private int numGames = 100;

	private List<string> pickedOnsets = new List<string>();
	private List<string> pickedRimes = new List<string>();
	private List<int> pickedOnsetGroups = new List<int>();
	private List<int> pickedRimeGroups = new List<int>();

	private string gameNum = "";
	private string tempOnset = "";
	private string tempRime = "";
	private string tempWord = "";

    /// <summary>
    /// Starts at 3, the same value as the introCount and introCountDown defaults.
    /// </summary>
    private int timeLeftToStart = 3;
	public float onsetFade = 1f;
	public float rimeFade = 1f;

	private string firstWordStr = "";
	private string secondWordStr = "";

	public float footerTime = 2.0f;

	//countdown
	public int introCountDown = 3;
	//time limit
	public int timeLeft = 60;
	public int curOnsetNum = 1;

	public int hintCountdown = 5;
	public int hintShownTimer = 3;

	public int practiceCountdown = 30;
	public int practiceTiming = 5;
}
