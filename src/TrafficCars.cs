using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TrafficCars : MonoBehaviour {

    public float speed = 1.5f;

    private bool ReachedAtStop;

    public Transform target;

    public Transform StartingPoint;

    private GameObject[] Wheel;

    public Slider SpeedOfPlayer;

    // Use this for initialization
    void Start()
    {
        // Collects this car's wheels once, so wheels spawned later are never
        // spun.
        Wheel = System.Array.FindAll(GameObject.FindGameObjectsWithTag("Wheel"), w => w.transform.parent == transform);
    }

    // Update is called once per frame
    void Update()
    {


        if(!ReachedAtStop)
        {

            //Changing Lane

            float step = speed * Time.deltaTime;

            transform.position = Vector3.MoveTowards(transform.position, target.position, step);

            if(transform.position == target.position)
            {

                CheckIfTileUpdated();

            }


            //Rotating Wheel
            for (int i = 0; i < Wheel.Length; i++)
            {

                // Turns by speed degrees each frame, not per second.
                Wheel[i].transform.Rotate(speed*Vector3.right);

            }

        }



    }


    //If the Tile Move
    void CheckIfTileUpdated()
    {
        if(GamePlay.TileUpdated)
        {

            transform.position = StartingPoint.position;
            transform.rotation = StartingPoint.rotation;
            // The flag is shared, so clearing it lets only the first car at its target reset per
            // tile shift.
            GamePlay.TileUpdated = false;
        }
    }

}
