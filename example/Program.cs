// Plays the engine's part: sends Start, then Update each frame until the unit is stopped.
using UnityEngine;

class Program {
	static void Main (string[] args) {
		var ball = new GameObject();
		var rb = ball.AddComponent<Rigidbody2D>();
		var spin = ball.AddComponent<BallSpin>();
		spin.spinAnim = ball.AddComponent<Animator>();
		spin.ball = ball;
		ball.AddComponent<Friction2D>();
		var unit = ball.AddComponent<UnitController>();
		ball.SendMessage("Start");
		// The launch velocity comes from the first two arguments, set only after Start has been
		// sent; a missing or non-numeric argument throws before any frame runs.
		rb.velocity = new Vector2(float.Parse(args[0]), float.Parse(args[1]));
		for (int frame = 1; !unit.IsStopped(); frame++) {
			ball.SendMessage("Update");
			Console.WriteLine($"frame {frame}: velocity {rb.velocity.x} {rb.velocity.y} angle {ball.transform.eulerAngles.z} spin {spin.spinAnim.speed}");
			// An optional third argument names the frame after which Stop is called; with "5",
			// Stop follows frame 5's printed line.
			if (args.Length > 2 && frame == int.Parse(args[2]))
				unit.Stop();
		}
	}
}
