#:property EnableDefaultCompileItems=true
using UnityEngine;
// Plays Unity's part: two targets, a missile, and its physics steps at 50 a second.
new GameObject { tag = "Target" }.transform.position = new Vector3(8, 0, 0);
new GameObject { tag = "Target" }.transform.position = new Vector3(0, 0, 90);
Transform shot = new GameObject().transform;
shot.rigidbody = new Rigidbody { transform = shot };
missile m = new missile { transform = shot };
m.Start();
for (int i = 0; i < 500 && GameObject.scene.Contains(shot.gameObject); i++)
{
	m.FixedUpdate();
	shot.position += shot.rigidbody.velocity / 50;
	Console.WriteLine(shot.position);
	if (Vector3.Distance(shot.position, m._target.position) < 1)
		m.OnCollisionEnter(new Collision());
}
