/*
 * Xunit tests drive the example scene and single spawned monoliths through the stub's frame loop
 * and check the scene's object count; the constructor clears the shared static scene and button
 * before each test.
 */
using UnityEngine;
using Xunit;

public class Tests {
	public Tests () { GameObject.scene.Clear (); Input.pressedButton = -1; }

	[Fact]
	public void MonolithsComeDownOnTime () {
		Play.Scene ();
		for (int t = 1; t < 310; t++) {
			GameObject.Frame (1);
			// Example: at t = 100 the count is 1 + 1 + 1 = 3, the holder and two monoliths.
			Assert.Equal (1 + (t < 15 ? 0 : 1) + (t < 100 ? 0 : 1) + (t < 300 ? 0 : 1), GameObject.scene.Count);
		}
	}

	[Theory]
	[InlineData (1)]
	[InlineData (20)]
	public void ClickBringsCreaturesOnce (float height) {
		Object.Instantiate (Play.Prefab (height == 1 ? new Monolith () : new MonolithMuerte (), new GameObject ()), new Vector3 (0, 10, 0), Quaternion.identity);
		Input.pressedButton = 0;
		foreach (int z in new[] { -9, -5, -5 }) {
			Input.mousePosition = new Vector3 (0, 10, z);
			GameObject.Frame (1);
			Assert.Equal (z < -8 ? 1 : 22, GameObject.scene.Count);
		}
		Assert.All (GameObject.scene.GetRange (1, 21), o => Assert.Equal (height, o.position.y));
	}
}
