/*
 * Loads the scene whose name is stored in scene whenever Load is called.
 */
using UnityEngine;

public class SceneLoader : MonoBehaviour {
	public string scene;
	
	public void Load() {
		Application.LoadLevel(scene);
	}
}
