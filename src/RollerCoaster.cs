/*
 * Keeps the ride's water particles, reachable through a static instance that Awake sets.
 */
using UnityEngine;

public class RollerCoaster : MonoBehaviour {
	public static RollerCoaster instance;
	public GameObject waterParticles;

	void Awake () {
		instance = this;
	}
}
