/*
 * Homing projectile that picks the nearest "Target"-tagged object once at start, then on each
 * physics step drives forward at a fixed speed while turning toward it, and destroys itself on any
 * collision.
 */
using System;
using UnityEngine;

[Serializable]
public class missile : MonoBehaviour
{
	public float _velocity = 10;
	public float _torque = 5;
	public Transform _target;
	public Rigidbody _rigidbody;

	public virtual void Start() 
	{
		_rigidbody = transform.rigidbody;
		Fire();
	}

	public virtual void Fire() 
	{
		float minSqrDistance = Mathf.Infinity;

		foreach (GameObject item in GameObject.FindGameObjectsWithTag("Target"))
		{
			// Squared distances keep the same ordering as real distances without a square root.
			float sqrMagnitude = (item.transform.position - transform.position).sqrMagnitude;

			if (sqrMagnitude < minSqrDistance)
			{
				minSqrDistance = sqrMagnitude;
				_target = item.transform;
			}
		}
	}

	public virtual void FixedUpdate() 
	{
		if (_target != null && _rigidbody != null)
		{
			_rigidbody.velocity = transform.forward * _velocity;
			Quaternion quaternion = Quaternion.LookRotation(_target.position - transform.position);
			// _torque is the most degrees turned per physics step, so the heading bends gradually
			// toward the target.
			_rigidbody.MoveRotation(Quaternion.RotateTowards(transform.rotation, quaternion, _torque));
		}
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		Destroy(transform.gameObject);
	}
}
