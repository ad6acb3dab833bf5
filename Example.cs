#:include src/*.cs
#:include stubs/*.cs
// Plays the engine's part.
using UnityEngine;

var potion = new GameObject ("Potion") { new Rigidbody2D (), new Potion () };
potion.SendMessage ("Awake");
var health = new PlayerHealth ();
var player = new GameObject ("Player", "Player Health") { new Collider2D { isTrigger = true }, health };
potion.SendMessage ("OnTriggerEnter2D", player[0]);
Console.WriteLine ($"Player health {health.health}; potion destroyed: {potion.destroyed}");
