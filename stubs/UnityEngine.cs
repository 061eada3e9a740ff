// Stand-in for Unity: just what src/missile.cs calls.
global using System.Numerics;
namespace UnityEngine;

public static class Mathf
{
	public const float Infinity = float.PositiveInfinity;

	extension(Vector3 v)
	{
		public float sqrMagnitude => v.LengthSquared();
	}

	extension(Quaternion)
	{
		public static Quaternion LookRotation(Vector3 forward) => Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(default, -forward, Vector3.UnitY));
		public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) => Quaternion.Slerp(from, to, Math.Min(1, maxDegreesDelta / (MathF.Acos(Math.Min(1, Math.Abs(Quaternion.Dot(from, to)))) / MathF.PI * 360)));
	}
}

public class Object
{
	/// <summary>
	/// Removes the object at once, while Unity's Destroy waits until the current frame ends.
	/// </summary>
	public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class MonoBehaviour : Object
{
	public Transform transform;
}

public class Collision
{
}

public class GameObject
{
	public static List<GameObject> scene = [];
	public string tag;
	public Transform transform;

	public GameObject()
	{
		transform = new Transform { gameObject = this };
		scene.Add(this);
	}

	/// <summary>
	/// An undefined tag gives an empty list here, while Unity throws.
	/// </summary>
	public static List<GameObject> FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.tag == tag);
}

public class Transform
{
	public GameObject gameObject;
	public Rigidbody rigidbody;
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
}

public class Rigidbody
{
	public Transform transform;
	public Vector3 velocity;
	public void MoveRotation(Quaternion rot) => transform.rotation = rot;
}
