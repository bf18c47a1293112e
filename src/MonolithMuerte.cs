/*
 * Spawns numSpawns + 1 creatura copies at random points 20 units up the first time the player
 * left-clicks this object within 7 units of the main camera.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using Quaternion = UnityEngine.Quaternion;

public class MonolithMuerte : MonoBehaviour {


	
	public GameObject creatura;

	private bool spawned;
	
	public int numSpawns = 20;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit cameraHit;
		
		// The 7-unit ray limit makes clicks from farther away do nothing.
		if (collider.Raycast (ray, out cameraHit, 7.0f)) {
			if (Input.GetMouseButtonDown (0) && !spawned) {
				Debug.Log ("ouch");
				for (int i = 0; i <= numSpawns;i++) {
					Instantiate(creatura, new Vector3 (Random.Range(-40,40), 20, Random.Range(-40,40)), Quaternion.identity);
				}
				spawned = true;
				
				
			}
		}
		
	}
}
