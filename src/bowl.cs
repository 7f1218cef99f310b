/*
 * Moves the object sideways from accelerometer tilt each frame and, on a set of exact screen
 * widths, clamps its x position into a fixed range whenever it reaches or passes an edge, logging
 * the width and sometimes the clamped position.
 */
using UnityEngine;

public class bowl : MonoBehaviour {
	public float speed = 10.0f;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
        Vector3 dir = Vector3.zero;
        // Only x tilt feeds the move; deltaTime and speed scale it per second rather than per
        // frame.
        dir.x = Input.acceleration.x;
		
        dir *= Time.deltaTime;
		
        // Move object
        transform.Translate(dir * speed);
		// Logs every frame, whether or not any width below matches.
		Debug.Log ("screenResolution" + Screen.width);

		if (Screen.width == 359 || Screen.width == 480) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			// Nothing here runs while x is strictly inside 6.8 to 9.1; at x 6.5 keyboard input is
			// added and the clamp lifts it back to 6.8.
			if (transform.position.x <= 6.8f ||transform.position.x >= 9.1f)
			{
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x,6.8f,9.1f );
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
			}
		}
		
		//galaxy
		if (Screen.width == 336 || Screen.width == 480) 
		{
			// Width 480 matched the previous block as well, so both run and this block's 6.9 to 9
			// range is applied last.
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.9f ||transform.position.x >= 9)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x,6.9f,9f );
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
			}
		}
		
		//androd g1
		if (Screen.width == 350 || Screen.width == 600) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.8f ||transform.position.x >= 9)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x ,6.8f,9f);
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
			}
		}
		
		//nexus
		if (Screen.width == 374 || Screen.width == 800) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.7f ||transform.position.x >= 9.1f)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x,6.7f,9.1f );
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
				Debug.Log ("xposition" + xPosition);
			}
		}
		//GAlaxy S Advance
		if (Screen.width == 320) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			// Same rule with the widest range, 6.6 to 9.2, shared with the 1080 width block below.
			if (transform.position.x <= 6.6f ||transform.position.x >= 9.2f)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x ,6.6f,9.2f);
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
				Debug.Log ("xposition" + transform.position.x);
			}
		}
		
		
		//MOTO ME525
		
		if (Screen.width == 1080) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.6f ||transform.position.x >= 9.2f)
			{
				
				
				// Keyboard input moves up to 5 units per second before the clamp, so a push past
				// an edge is undone in the same frame.
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x ,6.6f,9.2f);
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
				Debug.Log ("xposition" + transform.position.x);
			}
		}
		



	}
}
