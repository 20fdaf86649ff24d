/*
 * Two coroutines drive the bike: one raises the slider by one per 0.02 seconds up to maxValue, and
 * the other moves the bike forward by the slider value per second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Race : MonoBehaviour {

	public Slider RaceBrakeSlider;
	Text SpeedText;

	void Start () {
		SpeedText = GameObject.FindGameObjectWithTag ("SpeedText").GetComponent<Text> ();
	}

	IEnumerator Acceleration () {
		while (true) {
			if (RaceBrakeSlider.value < RaceBrakeSlider.maxValue) {
				RaceBrakeSlider.value += 1;
				// Shown speed is twice the slider value minus 2, so 40 gives "78" and 70 gives
				// "138".
				SpeedText.text = ((RaceBrakeSlider.value * 2) - 2).ToString ();
			}
			yield return new WaitForSeconds (0.02f);
		}
	}

	IEnumerator DistanceCover () {
		while (true) {
			transform.position += Vector3.forward * RaceBrakeSlider.value * Time.deltaTime;
			yield return null;
		}
	}
}
