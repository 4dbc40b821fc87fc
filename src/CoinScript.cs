/*
 * Spins the pickup and, when a Player-tagged collider enters its trigger, adds one to the saved
 * coin count, plays a sound and destroys itself.
 */
using UnityEngine;

public class CoinScript : MonoBehaviour {
	// Use this for initialization
	public AudioSource collectSound;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by Time.deltaTime gives 90 degrees per second at any frame rate.
		transform.Rotate(0, 90*Time.deltaTime, 0);
	}

	public void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Player")
		{
			if(gameObject.name == "coin" && PlayerPrefs.GetInt("Tank1") == 2)
			{
				RollerCoaster.instance.waterParticles.SetActive(true);
			}
			PlayerPrefs.SetInt("coin",PlayerPrefs.GetInt("coin")+1);
			collectSound.Play();
			Destroy(gameObject);
		}
	}
}
