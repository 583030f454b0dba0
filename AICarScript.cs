using UnityEngine;

public class AICarScript : MonoBehaviour
{
	// Seconds the car has been waiting, moving slower than 2.
	public float waitCounter;

	public void Update()
	{
		if (rigidbody.velocity.magnitude < 2f)
		{
			waitCounter += Time.deltaTime;
		}
		else
		{
			waitCounter = 0f;
		}
	}
}
