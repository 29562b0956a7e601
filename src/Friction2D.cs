using UnityEngine;

public class Friction2D : MonoBehaviour {

	private Rigidbody2D rb;
	public float friction = 0.97f;
	public float minVelocity = 0.1f; //the point at which the car stops completely

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody2D> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (rb.velocity != Vector2.zero) {
			// At 60 fps, 0.97 * 1.333333 / 60 ≈ 0.0216, keeping about 97.8% of speed per frame.
			rb.velocity = (rb.velocity) * (1 - (friction * 1.333333f * Time.deltaTime));
		}
		// Scaling alone never reaches zero.
		if (rb.velocity.magnitude < minVelocity) {
			rb.velocity = Vector2.zero;
		}
	}
}
