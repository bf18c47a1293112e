// Example: plays the editor's and the player's part on the stand-in.
using UnityEngine;

public static class Play {
	public static GameObject Prefab (Component script, GameObject creature) {
		GameObject prefab = new GameObject ();
		prefab.Add (new Collider ());
		((dynamic)prefab.Add (script)).creatura = creature;
		return prefab;
	}

	public static void Scene () {
		GameObject creature = new GameObject (), holder = new GameObject ();
		GameLogic logic = holder.Add (new GameLogic ());
		// Both slots hold one prefab; each Instantiate clones its components afresh.
		logic.firstMonolith = logic.thirdMonolith = Prefab (new Monolith (), creature);
		logic.secondMonolith = Prefab (new MonolithMuerte (), creature);
		Object.Instantiate (holder, new Vector3 (), Quaternion.identity);
	}

	static void Main () {
		Scene ();
		for (float t = 0; t < 300; t += 0.1f) GameObject.Frame (0.1f);
		Input.pressedButton = 0;
		// Index 0 is the holder's copy made in Scene.
		foreach (GameObject monolith in GameObject.scene.GetRange (1, 3)) {
			Vector3 p = monolith.position;
			Debug.Log ($"monolith at {p.x}, {p.y}, {p.z}");
			// Five units short along +z: the ray meets the unit sphere at distance 4 (b = -5, root
			// 1).
			Input.mousePosition = new Vector3 (p.x, p.y, p.z - 5);
			GameObject.Frame (0.1f);
		}
		Debug.Log (GameObject.scene.Count - 4 + " creatures");
	}
}
