/*
 * Implements hold-to-wheelie: a press while the brake slider is above 35 sets the camera
 * Animator's "Wheeling" flag and starts the Race object's Acceleration and DistanceCover
 * coroutines by name; releasing, or pressing below 35, clears the flag and stops them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Wheeling : MonoBehaviour, IPointerUpHandler , IPointerDownHandler
{

    public Slider RaceBrakeSlider;
    Text SpeedText;

    // Use this for initialization
    void Start()
    {

        SpeedText = GameObject.FindGameObjectWithTag("SpeedText").GetComponent<Text>();

    }

    public void OnPointerUp(PointerEventData data)
    {

        GameObject.Find("Camera").GetComponent<Animator>().SetBool("Wheeling", false);

        Race race = (Race)FindObjectOfType(typeof(Race));
        // Stopping by name only halts coroutines that were started by name, as OnPointerDown does.
        race.StopCoroutine("Acceleration");
        race.StopCoroutine("DistanceCover");


    }
    public void OnPointerDown(PointerEventData data)
    {

        // At exactly 35 neither branch runs, so the press changes nothing.
        if (RaceBrakeSlider.value > 35)
        {

            GameObject.Find("Camera").GetComponent<Animator>().SetBool("Wheeling", true);

            Race race = (Race)FindObjectOfType(typeof(Race));
            race.StartCoroutine("Acceleration");
            race.StartCoroutine("DistanceCover");

            
                
        }
        else if(RaceBrakeSlider.value < 35)
        {

            GameObject.Find("Camera").GetComponent<Animator>().SetBool("Wheeling", false);

            Race race = (Race)FindObjectOfType(typeof(Race));
            race.StopCoroutine("Acceleration");
            race.StopCoroutine("DistanceCover");

        }
    }
}
