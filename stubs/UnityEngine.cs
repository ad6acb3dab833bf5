// A stand-in for the Unity engine.
using System.Reflection;
namespace UnityEngine;

public class RequireComponent (Type type) : Attribute {}
public enum RigidbodyConstraints2D { None, FreezeAll }
public record struct Vector3 (float x, float y, float z);
public class Transform { public Vector3 position; }

public class GameObject (string name, string tag = null) : List<Component> {
	public string name = name, tag = tag;
	public Transform transform = new ();
	public bool destroyed;

	public new void Add (Component component) {
		component.gameObject = this;
		base.Add (component);
	}

	/// <summary>
	/// Skips missing methods silently; Unity's default reports no receiver.
	/// </summary>
	public void SendMessage (string method, params object[] args) {
		foreach (var component in this)
			component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, args);
	}
}

public class Component {
	public GameObject gameObject;
	public string name => gameObject.name;
	public Transform transform => gameObject.transform;
	public bool CompareTag (string tag) => gameObject.tag == tag;
	public T GetComponent<T> () => gameObject.OfType<T> ().FirstOrDefault ();
	/// <summary>
	/// Just sets a flag; Unity destroys it after the current Update loop.
	/// </summary>
	public static void Destroy (GameObject gameObject) => gameObject.destroyed = true;
}

public class MonoBehaviour : Component {}
public class Rigidbody2D : Component { public RigidbodyConstraints2D constraints; }
public class Collider2D : Component { public bool isTrigger; }
