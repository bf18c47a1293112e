/*
 * Counts elapsed seconds each frame and spawns each of three monolith prefabs once, at 15, 100 and
 * 300 seconds, each 10 units up at a random spot.
 */
using UnityEngine;
using HutongGames.PlayMaker;

public class GameLogic : MonoBehaviour {
	
	// Objects //
	public GameObject firstMonolith;
	public GameObject secondMonolith;
	public GameObject thirdMonolith;

	// Other variables //
	private float timer;
	/// <summary>
	/// These flags keep each spawn to one instance, since the timer stays past its threshold on
	/// every later frame.
	/// </summary>
	private bool firstMonolithSpawned;
	private bool secondMonolithSpawned;
	private bool thirdMonolithSpawned;

	// Use this for initialization
	void Start () {
		timer = 0.0f;
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer >= 15.0f && firstMonolithSpawned == false) {
			SpawnFirstMonolith();
			firstMonolithSpawned = true;
		}
		if (timer >= 100.0f && secondMonolithSpawned == false) {
			SpawnSecondMonolith();
			secondMonolithSpawned = true;
		}
		if (timer >= 300.0f && thirdMonolithSpawned == false) {
			SpawnThirdMonolith();
			thirdMonolithSpawned = true;
		}
	}

	void SpawnFirstMonolith() {
		// Integer Random.Range excludes its max, so x and z fall from -40 to 14.
		Instantiate(firstMonolith, new Vector3(Random.Range(-40, 15), 10.0f, Random.Range(-40, 15)), Quaternion.identity);
	}

	void SpawnSecondMonolith() {
		Instantiate(secondMonolith, new Vector3(Random.Range(-40, 40), 10.0f, Random.Range(0, 40)), Quaternion.identity);
	}

	void SpawnThirdMonolith() {
		Instantiate(thirdMonolith, new Vector3(Random.Range(0, 40), 10.0f, Random.Range(0, -40)), Quaternion.identity);
	}
}
