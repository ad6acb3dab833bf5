#:package xunit.v3@3.2.2
#:include ../src/*.cs
#:include ../stubs/*.cs
using UnityEngine;
using Xunit;

public class PotionTests {
	GameObject potion = new ("Potion") { new Rigidbody2D (), new Potion () };

	void Touch (GameObject other) {
		potion.SendMessage ("Awake");
		potion.SendMessage ("OnTriggerEnter2D", other[0]);
	}

	[Fact]
	public void PotionHeals () {
		var player = new PlayerHealth ();
		Touch (new ("Player", "Player Health") { new Collider2D { isTrigger = true }, player });
		Assert.Equal (1, player.health);
		Assert.True (potion.destroyed);
	}

	[Fact]
	public void PotionComesToRest () {
		Touch (new ("Platform(Clone)", "Platform") { new Collider2D () });
		Assert.Equal (2.6f, potion.transform.position.y);
		Assert.Equal (RigidbodyConstraints2D.FreezeAll, ((Rigidbody2D) potion[0]).constraints);
	}
}
