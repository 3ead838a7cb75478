/*
 * Moves the object's 2D rigidbody from keyboard axes, mouse movement or a one-finger drag, and
 * reloads or advances the scene on tagged collisions. FixedUpdate prefers nonzero
 * Horizontal/Vertical axes and uses mouse deltas only while no touch is active; Update sets
 * velocity from the touch each frame and drops the cursor lock on Escape.
 */
using UnityEngine;

public class Pointer : MonoBehaviour
{
	private Vector2 lastTouchPos;

	public float mouseSpeed = 10.0f;
	public float axisSpeed = 5.0f;
	public float touchSpeed = 5.0f;
	public bool lockCursor = true;

	void Start()
	{
		Screen.lockCursor = lockCursor;
	}

	void FixedUpdate()
	{
		Screen.lockCursor = lockCursor;

		if (Input.GetMouseButtonDown(0))
		{
			lockCursor = true;
		}

		if (Input.GetAxis("Horizontal") == 0 && Input.GetAxis("Vertical") == 0)
		{
			if (Input.touchCount == 0)
				rigidbody2D.velocity = new Vector2(Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y")) * mouseSpeed;
		}
		else
		{
			rigidbody2D.velocity = new Vector2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical")) * axisSpeed;
		}
	}

	void Update()
	{
		if (Input.touchCount > 0)
		{
			Vector2 touchPos = Input.GetTouch(0).position;

			if (Input.GetTouch(0).phase == TouchPhase.Began)
				lastTouchPos = touchPos;

			// Velocity opposes finger motion: dragging 10 px right gives x = -10 * touchSpeed *
			// Time.deltaTime.
			rigidbody2D.velocity = new Vector2(lastTouchPos.x - touchPos.x, lastTouchPos.y - touchPos.y) * touchSpeed * Time.deltaTime;
			lastTouchPos = Input.GetTouch(0).position;

		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			lockCursor = false;
		}
	}

	void OnCollisionEnter2D(Collision2D coll)
	{
		if (coll.collider.tag == "nextLevelTrigger")
		{
			Debug.Log("next lvl");
			Application.LoadLevel(Application.loadedLevel + 1);
		}
		else if (coll.collider.tag == "restartLevelTrigger")
		{
			Application.LoadLevel(Application.loadedLevel);
		}
	}

}
