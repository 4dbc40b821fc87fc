/*
 * Cycles the view through several camera setups, one step per call to cameraSwitch. Each call
 * hides every extra camera, shows MainCamera, advances a shared step counter and raises a flag.
 * Update reads both fields each frame to either glide MainCamera toward a waypoint or swap in the
 * switchCameras. The fourth call resets everything and brings back the rollercoaster cameras.
 */
using UnityEngine;

public class CameraSwitching : MonoBehaviour 
{
	/// <summary>
	/// Step counter from 0 to 3, advanced only by cameraSwitch.
	/// </summary>
	int switcher;
	/// <summary>
	/// Update acts only while this is true.
	/// </summary>
	bool checker;
	
	
	public GameObject MainCamera;

	public Transform[] switchCams;
	public GameObject[] rollercoaster_Cams;
	public GameObject[] switchCameras;


	// Use this for initialization
	void Start () {
		switcher = 0;
		checker = false;

	}
	
	// Update is called once per frame
	void Update () {
		if (switcher == 1 && checker==true)
		{
			
			// A factor of 3*deltaTime moves about 5% of the remaining gap per frame at 60 fps
			// (3/60), so the camera eases in but never quite arrives.
			MainCamera.transform.position = Vector3.Lerp (MainCamera.transform.position, switchCams [0].transform.position, 3f * Time.deltaTime);
			MainCamera.transform.rotation = Quaternion.Lerp (MainCamera.transform.rotation, switchCams [0].transform.rotation, 3f * Time.deltaTime);
			// LookAt replaces the lerped rotation, keeping this object centred.
			MainCamera.transform.LookAt (this.gameObject.transform);
			Debug.Log ("0");
			
		}
		if (switcher == 2 && checker==true) 
		{
			MainCamera.SetActive (false);
			switchCameras [0].SetActive (true);
			switchCameras [1].SetActive (true);
			switchCameras [2].SetActive (true);
			Debug.Log ("1");
			
		}
		if (switcher == 3 && checker==true) 
		{
			MainCamera.transform.position = Vector3.Lerp (MainCamera.transform.position, switchCams [2].transform.position, 3f * Time.deltaTime);
			MainCamera.transform.rotation = Quaternion.Lerp (MainCamera.transform.rotation, switchCams [2].transform.rotation, 3f * Time.deltaTime);
			MainCamera.transform.LookAt (this.gameObject.transform);
			Debug.Log ("2");

		}
	}
	public void cameraSwitch()
	{
		rollercoaster_Cams [0].SetActive (false);
		rollercoaster_Cams [1].SetActive (false);
		rollercoaster_Cams [2].SetActive (false);

		switchCameras [0].SetActive (false);
		switchCameras [1].SetActive (false);
		switchCameras [2].SetActive (false);

		MainCamera.SetActive (true);

		// Calls yield 1, 2, 3, then 4, which the reset below returns to 0.
		switcher = switcher + 1;
		checker = true;

		print ("value" + switcher);

		if (switcher > 3) {
			MainCamera.SetActive (false);
			checker = false;
			switcher = 0;
			rollercoaster_Cams [0].SetActive (true);
			rollercoaster_Cams [1].SetActive (true);
			rollercoaster_Cams [2].SetActive (true);
		}
		
	}

}
