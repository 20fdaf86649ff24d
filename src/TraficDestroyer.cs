using UnityEngine;

public class TraficDestroyer : MonoBehaviour {

    public Transform Player;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Follows only the player's z and keeps its own x and y.
        transform.position = new Vector3(transform.position.x, transform.position.y, Player.position.z);

	}

    private void OnTriggerEnter(Collider other)
    {

        if(other.gameObject.CompareTag("Trafic"))
        {

            Destroy(other.gameObject);

        }

    }


}
