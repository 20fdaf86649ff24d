/*
 * Each frame the player is past the tile's far end, the tile moves one TileLength forward and the
 * shared TileUpdated flag is set.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour {

	public static bool TileUpdated;
	public Transform Player, Tile;
	public float TileLength = 50;

	void Update () {
		if (Player.position.z > Tile.position.z + TileLength) {
			Tile.position += Vector3.forward * TileLength;
			TileUpdated = true;
		}
	}
}
