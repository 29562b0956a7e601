/*
 * Halts a unit's cached 2D physics body and reports whether it has come to rest.
 */
using RSG;
using UnityEngine;
using UnityEngine.UI;

public class UnitController : MonoBehaviour
{
	Rigidbody2D rb;
	void Start()
	{
		rb = gameObject.GetComponent<Rigidbody2D>();
	}

	public void Stop()
	{
		if (rb != null)
			rb.velocity = Vector3.zero;
	}

	public bool IsStopped()
	{
		// A missing body, or one not yet cached by Start, counts as stopped.
		return ((rb == null) || rb.IsSleeping());
	}
}
