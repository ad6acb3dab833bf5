/*
 * Holds an integer health that AddHealth shifts by a signed amount, unclamped.
 */
using UnityEngine;

public class PlayerHealth : MonoBehaviour {
	public int health;

	public void AddHealth (int amount) {
		health += amount;
	}
}
