/*
 * Moves the object sideways from accelerometer tilt each frame and, for a set of exact screen
 * widths, keeps its x position inside a fixed range once it reaches either edge. Anything it
 * collides with is destroyed and adds 100 to a static score, which OnGUI draws beside the best
 * score saved in PlayerPrefs. Highscore runs in Start and on quit, saving a better score and then
 * zeroing it.
 */
using UnityEngine;

public class Destroyer : MonoBehaviour {
	/// <summary>
	/// Static, so it outlives a scene reload; Start then banks the previous round before zeroing
	/// it.
	/// </summary>
	public static int theScore;

	private int BestScore;
public float speed = 10.0f;
	void Awake() 
	{

	}
	// Use this for initialization
	void Start () 
	{
		Highscore ();
	}
	// Banks this round's score too when the app quits without loading the scene again.
	void OnApplicationQuit ()
	{
		Highscore ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		//android
        Vector3 dir = Vector3.zero;
        // Only x tilt feeds the move, and scaling by deltaTime and speed makes it a per-second
        // rate rather than per frame.
        dir.x = Input.acceleration.x;

        dir *= Time.deltaTime;

        // Move object
        transform.Translate(dir * speed);

		//iPhone 4
		if (Screen.width == 359 || Screen.width == 480) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			// The clamp runs only at or past an edge: at x 9.5 this adds keyboard input and clamps
			// to 9.1, while at x 8 nothing here changes the position.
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
			// Width 480 also matched the block above, so both run in the same frame and this 6.9
			// to 9 range is applied last.
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.9f ||transform.position.x >= 9)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 10, 0, 0);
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
				
			}
		}
		//GAlaxy S Advance
		if (Screen.width == 320) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.6f ||transform.position.x >= 9.2f)
			{
				

				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x ,6.6f,9.2f);
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
			}
		}


		//MOTO ME525
		
		if (Screen.width == 1080) 
		{
			Debug.Log ("screenResolution" + Screen.width);
			if (transform.position.x <= 6.6f ||transform.position.x >= 9.2f)
			{
				
				
				transform.position += new Vector3(Input.GetAxis("Horizontal") * Time.deltaTime * 5, 0, 0);
				float xPosition = Mathf.Clamp( transform.position.x ,6.6f,9.2f);
				transform.position = new Vector3(xPosition,transform.position.y, transform.position.z);
				
			}
		}


		
	}
	void OnCollisionEnter(Collision collision)
	{
		// Any object hit is removed, whatever it is, and counts for 100 points.
		Destroy (collision.gameObject);
		theScore += 100;
	}
	
	void OnGUI()
	{
//show current score and best score
				GUI.Label (new Rect (10, Screen.height / 6, 100, 20), "Score:" + theScore);
				GUI.Label (new Rect (10, Screen.height / 5, 100, 20), "BestScore:" + PlayerPrefs.GetInt ("theScore"));
		}
//Save highest score and reset the current one
	void Highscore()
	{
		// A score equal to or below the saved best leaves it unchanged, and the current score is
		// cleared either way.
		if (theScore > PlayerPrefs.GetInt ("theScore")) 
		{
			PlayerPrefs.SetInt("theScore",theScore);
		}
		theScore = 0;
	}
}
