/*
 * Each frame sets the spin animation's speed from the rigidbody's speed and, when the body is
 * moving, rotates the ball so its up axis points along the velocity.
 */
using UnityEngine ;

public class BallSpin : MonoBehaviour {

	private Rigidbody2D rb ;
	public Animator spinAnim  ;
	public GameObject ball ;
	public float movementAngle ;
	public float magnitude ;

	public float maxVelocity = 20 ;
	public float spinSpeedFactor = 1.1f ;
	public float minVelocityForSpin = 0.001f ;
	public Vector3 velocity ;

	// Use this for initialization
	void Start () {

		rb = GetComponent<Rigidbody2D>() ;

	}

	// Update is called once per frame
	void Update () {

		// Not clamped: a speed of 10 with maxVelocity 20 gives 0.5, and anything faster than
		// maxVelocity gives more than 1.
		float speed = rb.velocity.magnitude / maxVelocity ;

		spinAnim.speed = speed * spinSpeedFactor ;

		//significan movement ?
		if (rb.velocity.magnitude > minVelocityForSpin) {

			float angle = Vector2.Angle (new Vector2(0,1), rb.velocity.normalized) ;
			// Vector2.Angle is unsigned (0 to 180), so rightward motion is negated: velocity (1,0)
			// gives -90, turning up toward right.
			if (rb.velocity.normalized.x >= 0)
				angle *= -1 ;

			movementAngle = angle ;
			magnitude = rb.velocity.magnitude ;
			velocity = rb.velocity.normalized ;

			ball.transform.eulerAngles = new Vector3(0,0,angle) ;
		}

	}
}
