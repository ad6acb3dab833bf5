/*
 * A falling pickup: touching a "Player Health" trigger adds one health through PlayerHealth and
 * destroys the potion, while landing on a solid "Platform" collider snaps it above that object and
 * freezes its Rigidbody2D.
 */
using UnityEngine;

[
    RequireComponent (typeof(Rigidbody2D))
]
public class Potion : MonoBehaviour {
	// CACHE
    // -Rigidbodies
    Rigidbody2D myRigidBody;

    int life = 1;
	
	void Awake () {
        // RequireComponent ensures this body exists, so the trigger handler can freeze it.
        myRigidBody = GetComponent<Rigidbody2D> ();
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter2D (Collider2D collider) 
    {
        if (collider.CompareTag ("Player Health") && collider.isTrigger) {
			collider.GetComponent<PlayerHealth>().AddHealth (life);
            Destroy(gameObject);
        }
        if (collider.CompareTag ("Platform") && !collider.isTrigger) {
            // Offsets are matched to clone names: 2.6 units above a platform's position, 1.5 above
            // terrain; other names leave it falling.
            if (collider.name == "Platform(Clone)") {
                transform.position = new Vector3(transform.position.x,collider.transform.position.y + 2.6f, 0f);
                // FreezeAll stops all motion and rotation, holding the snapped position.
                myRigidBody.constraints = RigidbodyConstraints2D.FreezeAll;
            }
            if (collider.name == "Terrain(Clone)") {
                transform.position = new Vector3(transform.position.x, collider.transform.position.y + 1.5f, 0f);
                myRigidBody.constraints = RigidbodyConstraints2D.FreezeAll;
            }
        }
	}
}
