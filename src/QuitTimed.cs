/*
 * Quits the application once summed frame time reaches quitAfterSeconds.
 */
using UnityEngine;

public class QuitTimed : MonoBehaviour {
	public float quitAfterSeconds = 5.0f;

	private float timer = 0.0f;

	void Update () {
		timer += Time.deltaTime;
		// Quit the application
		if (timer >= quitAfterSeconds)
		{
			Application.Quit();
		}
	}
}
