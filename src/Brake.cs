/*
 * While a pointer is held, a coroutine lowers the brake slider one step per 0.02 seconds until it
 * reaches 20, sets the camera's brake animation flag and shows a derived speed; releasing stops
 * it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class Brake : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {


	public Slider RaceBrakeSlider;
	Text SpeedText;
	// Use this for initialization
	void Start () {
		SpeedText = GameObject.FindGameObjectWithTag ("SpeedText").GetComponent<Text> ();
	}

	public void OnPointerUp(PointerEventData data){


		// Stopping by name works only because the coroutine was started by name.
		StopCoroutine ("Brakes");
		GameObject.Find ("Camera").GetComponent<Animator> ().SetBool ("Brake", false);
	}

	public void OnPointerDown(PointerEventData data){
		StartCoroutine ("Brakes");
	}

	IEnumerator Brakes(){
		while (true) {
			// At 20 or below nothing changes, but the loop keeps running until release.
			if (RaceBrakeSlider.value > 20) {

				RaceBrakeSlider.value -= 1;
				GameObject.Find ("Camera").GetComponent<Animator> ().SetBool ("Brake", true);
				// For example, slider 50 shows 98.
				SpeedText.text = ((RaceBrakeSlider.value * 2) -2).ToString ();
			}

			yield return new WaitForSeconds (0.02f);
		}
	}
}
