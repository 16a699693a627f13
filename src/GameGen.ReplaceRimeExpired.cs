/*
 * Refills one expired rime slot on a twelve-slot board with a new random rime and a matching point
 * value. ReplaceRimeExpired reads the shared fields curLevel, wordList and rimeExpiredObj, so
 * rimeExpiredObj must already point at the slot object to replace before it is called. The level
 * decides which of wordList's three arrays may be drawn from. Level 0 uses rimeList1 only, level 1
 * splits evenly between rimeList2 and rimeList1, and level 2 or above splits evenly between
 * rimeList3 and rimeList2. The chosen rime goes into the slot's _text label, and the number of the
 * array it came from goes into the slot's _value label.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameGen : MonoBehaviour {

	/// <summary>
	/// Works only by name lookup. Each slot rime_N owns the labels rime_N_text and rime_N_value,
	/// and the method compares rimeExpiredObj with each of the twelve slot objects in turn. If
	/// rimeExpiredObj matches none of them, a rime is still drawn and the random state still
	/// advances, but no label changes. A negative curLevel falls through every branch, so nothing
	/// is drawn or written.
	/// </summary>
	public void ReplaceRimeExpired()
	{
		// Index into whichever rime array the branch picks, always in the range 0 to that array's
		// Length - 1.
		int randomPos;
		// Every branch overwrites this before any label uses it, so the empty starting value never
		// reaches the screen.
		string rime = "";

		// Level 0 always draws from rimeList1 and always scores the slot as 1.
		if (curLevel == 0)
		{
			// list1
			randomPos = UnityEngine.Random.Range(0, wordList.rimeList1.Length);
			// Random.Range with int bounds excludes the maximum, so with a Length of 8 the index
			// is 0 to 7. Each array a branch can reach must hold at least one entry: for an empty
			// array Range(0, 0) returns 0, and indexing it throws.
			rime = wordList.rimeList1[randomPos];
			// GameObject.Find only returns active objects, so the slot must be active in the scene
			// for its comparison to succeed. These tests are independent ifs, not else-ifs, so
			// every one runs its own scene search even after a match.
			if(rimeExpiredObj == GameObject.Find("rime_1"))
			{
				// The label is looked up by its own exact name, separately from the slot. It must
				// carry a UI Text component, or GetComponent returns null and the assignment
				// throws.
				GameObject.Find("rime_1_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_2"))
			{
				GameObject.Find("rime_2_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_3"))
			{
				GameObject.Find("rime_3_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_4"))
			{
				GameObject.Find("rime_4_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_5"))
			{
				GameObject.Find("rime_5_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_6"))
			{
				GameObject.Find("rime_6_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_7"))
			{
				GameObject.Find("rime_7_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_8"))
			{
				GameObject.Find("rime_8_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_9"))
			{
				GameObject.Find("rime_9_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_10"))
			{
				GameObject.Find("rime_10_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_11"))
			{
				GameObject.Find("rime_11_text").GetComponent<Text>().text = rime;
			}
			if(rimeExpiredObj == GameObject.Find("rime_12"))
			{
				GameObject.Find("rime_12_text").GetComponent<Text>().text = rime;
			}

			// This second pass over the same twelve slots sets the value label, and 1 marks a rime
			// from rimeList1. The text pass above and this pass update the same slot because both
			// compare against the same rimeExpiredObj.
			if(rimeExpiredObj == GameObject.Find("rime_1"))
			{
				GameObject.Find("rime_1_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_2"))
			{
				GameObject.Find("rime_2_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_3"))
			{
				GameObject.Find("rime_3_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_4"))
			{
				GameObject.Find("rime_4_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_5"))
			{
				GameObject.Find("rime_5_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_6"))
			{
				GameObject.Find("rime_6_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_7"))
			{
				GameObject.Find("rime_7_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_8"))
			{
				GameObject.Find("rime_8_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_9"))
			{
				GameObject.Find("rime_9_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_10"))
			{
				GameObject.Find("rime_10_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_11"))
			{
				GameObject.Find("rime_11_value").GetComponent<Text>().text = "1";
			}
			if(rimeExpiredObj == GameObject.Find("rime_12"))
			{
				GameObject.Find("rime_12_value").GetComponent<Text>().text = "1";
			}

		}
		else if(curLevel == 1)
		{
			// Coin flip: Range(0, 2) excludes the maximum and returns 0 or 1 with equal odds. A 1
			// takes rimeList2, and a 0 falls back to rimeList1.
			if(UnityEngine.Random.Range(0, 2) == 1)
			{
				// The length bound comes from the same array that is indexed on the next line, so
				// the index stays inside rimeList2.
				randomPos = UnityEngine.Random.Range(0, wordList.rimeList2.Length);
				rime = wordList.rimeList2[randomPos];
				// This is the same twelve-way slot match as level 0; only the source array and the
				// value written differ.
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_text").GetComponent<Text>().text = rime;
				}

				// Value 2 records that the rime came from rimeList2, not that the level is 1.
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_value").GetComponent<Text>().text = "2";
				}

			}
			else
			{
				// The other half of the level 1 flip gives the same draw and labels as level 0,
				// including value 1.
				randomPos = UnityEngine.Random.Range(0, wordList.rimeList1.Length);
				rime = wordList.rimeList1[randomPos];
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_text").GetComponent<Text>().text = rime;
				}

				// Same value as level 0, since this rime also came from rimeList1.
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_value").GetComponent<Text>().text = "1";
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_value").GetComponent<Text>().text = "1";
				}
			}
		}
		else if(curLevel >= 2)
		{
			// Covers every level from 2 upward, so level 5 behaves exactly like level 2. Here the
			// flip chooses between rimeList3 and rimeList2.
			if(UnityEngine.Random.Range(0, 2) == 1)
			{
				// A roll of 1 draws from rimeList3, bounded by its own Length.
				randomPos = UnityEngine.Random.Range(0, wordList.rimeList3.Length);
				rime = wordList.rimeList3[randomPos];
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_text").GetComponent<Text>().text = rime;
				}

				// Value 3 pairs with rimeList3 and is written only in this branch.
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_value").GetComponent<Text>().text = "3";
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_value").GetComponent<Text>().text = "3";
				}
			}
			else
			{
				// A roll of 0 draws from rimeList2, the same array level 1 uses on a roll of 1.
				randomPos = UnityEngine.Random.Range(0, wordList.rimeList2.Length);
				rime = wordList.rimeList2[randomPos];
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_text").GetComponent<Text>().text = rime;
				}
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_text").GetComponent<Text>().text = rime;
				}

				// Value 2 again matches rimeList2. The value shown depends on the array drawn, so
				// at level 2 and above a refilled slot is worth 2 or 3 with even odds.
				if(rimeExpiredObj == GameObject.Find("rime_1"))
				{
					GameObject.Find("rime_1_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_2"))
				{
					GameObject.Find("rime_2_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_3"))
				{
					GameObject.Find("rime_3_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_4"))
				{
					GameObject.Find("rime_4_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_5"))
				{
					GameObject.Find("rime_5_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_6"))
				{
					GameObject.Find("rime_6_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_7"))
				{
					GameObject.Find("rime_7_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_8"))
				{
					GameObject.Find("rime_8_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_9"))
				{
					GameObject.Find("rime_9_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_10"))
				{
					GameObject.Find("rime_10_value").GetComponent<Text>().text = "2";
				}
				if(rimeExpiredObj == GameObject.Find("rime_11"))
				{
					GameObject.Find("rime_11_value").GetComponent<Text>().text = "2";
				}
				// This is the last slot checked. rime_1 to rime_12 are the full set this method
				// can update, so an object named rime_13 would never be refilled.
				if(rimeExpiredObj == GameObject.Find("rime_12"))
				{
					GameObject.Find("rime_12_value").GetComponent<Text>().text = "2";
				}
			}
		}
	}

}
