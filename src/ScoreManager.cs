/*
 * Shows the running score in a label each frame and sets GeneralGame.gameComplete once the score
 * reaches the target for the loaded scene. Targets are matched by exact scene name, so "01" and
 * "1" are separate scenes with separate targets, 10 and 20. The score is a public static counter
 * that Start sets to 0, and this class only ever sets the completion flag to true, never back to
 * false. A scene whose name has no check here never completes through this class.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour
{

	/// <summary>
	/// Static, so one value is shared by every instance and any script can add to it without a
	/// reference; it keeps its value across scene loads until a Start here zeroes it.
	/// </summary>
	public static int score;
	/// <summary>
	/// Must be set before the first Update, which writes its text every frame.
	/// </summary>
	public UILabel ScoreText;

	// Use this for initialization
	void Start ()
	{
		// Zeroing here means each scene with this component starts counting from 0, even though
		// the static field would otherwise carry the last scene's score.
		score = 0;

	}

	// Update is called once per frame
	void Update ()
	{

		// Rewritten every frame, so a change to score from anywhere shows on the next frame, e.g.
		// score 35 reads "Score: 35".
		ScoreText.text = "Score: " + score;

		// Each check compares the scene name and uses >=, so overshooting a target still counts:
		// in "01" a jump from 8 to 12 sets the flag. Checks are independent ifs, and only the ones
		// for the current name can pass.
		if (Application.loadedLevelName == "01" && score >= 10) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "02" && score >= 30) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "03" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "04" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		// Targets do not grow steadily with the number: "05" needs 50 while "04" needs 20.
		if (Application.loadedLevelName == "05" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "06" && score >= 70) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "07" && score >= 90) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "08" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "09" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		// The three-character name "010" is its own scene; it does not match "10", which needs 50
		// instead of 90.
		if (Application.loadedLevelName == "010" && score >= 90) {
			GeneralGame.gameComplete = true;
		}

		// The unpadded names "1" to "60" form a second set of targets, checked the same way.
		if (Application.loadedLevelName == "1" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "2" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "3" && score >= 80) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "4" && score >= 80) {
			GeneralGame.gameComplete = true;
		}
		if (Application.loadedLevelName == "5" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "6" && score >= 30) {
			GeneralGame.gameComplete = true;
		}

		// 10 is the lowest target in this set, shared by "7", "8", "31" and "32".
		if (Application.loadedLevelName == "7" && score >= 10) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "8" && score >= 10) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "9" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "10" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "11" && score >= 80) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "12" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "13" && score >= 70) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "14" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "15" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "16" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "17" && score >= 30) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "18" && score >= 80) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "19" && score >= 80) {
			GeneralGame.gameComplete = true;
		}
		if (Application.loadedLevelName == "20" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "21" && score >= 70) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "22" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "23" && score >= 60) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "24" && score >= 20) {
			GeneralGame.gameComplete = true;
		}
		// In scene "25" a score of 99 leaves the flag as it was; reaching 100 sets it on that same
		// frame.
		if (Application.loadedLevelName == "25" && score >= 100) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "26" && score >= 70) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "27" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "28" && score >= 90) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "29" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "30" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		// Because the flag is set again on every frame the score stays at or above the target,
		// code that reads it sees true for the rest of the scene unless that code clears it
		// itself.
		if (Application.loadedLevelName == "31" && score >= 10) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "32" && score >= 10) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "33" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "34" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "35" && score >= 120) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "36" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "37" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "38" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "39" && score >= 130) {
			GeneralGame.gameComplete = true;
		}

		// Scenes "40", "45" and "50" share a target of 140.
		if (Application.loadedLevelName == "40" && score >= 140) {
			GeneralGame.gameComplete = true;
		}
		if (Application.loadedLevelName == "41" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "42" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "43" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "44" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "45" && score >= 140) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "46" && score >= 90) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "47" && score >= 80) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "48" && score >= 30) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "49" && score >= 40) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "50" && score >= 140) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "51" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "52" && score >= 90) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "53" && score >= 110) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "54" && score >= 150) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "55" && score >= 160) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "56" && score >= 60) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "57" && score >= 130) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "58" && score >= 130) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "59" && score >= 20) {
			GeneralGame.gameComplete = true;
		}

		// 190 is the largest target in this method.
		if (Application.loadedLevelName == "60" && score >= 190) {
			GeneralGame.gameComplete = true;
		}

		// These checks repeat earlier scene names with the same targets, so changing a target for
		// "12", "18", "25", "35", "45", "55" or "60" means editing both checks, since either one
		// alone sets the flag.
		if (Application.loadedLevelName == "12" && score >= 50) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "18" && score >= 80) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "25" && score >= 100) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "35" && score >= 120) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "45" && score >= 140) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "55" && score >= 160) {
			GeneralGame.gameComplete = true;
		}

		if (Application.loadedLevelName == "60" && score >= 190) {
			GeneralGame.gameComplete = true;
		}
	}
}
