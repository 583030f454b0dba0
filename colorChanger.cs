/*
 * Shifts this object's color as the AI car's waitCounter grows while its speed stays under 2: red
 * rises first, then green falls.
 */
using UnityEngine;

public class colorChanger : MonoBehaviour
{
	public AICarScript AIScript;

	public float R;

	public float G;

	public float B;

	public bool Red;

	public Rigidbody CarObject;

	public void Start()
	{
		G = 10f;
		CarObject = gameObject.GetComponentInParent<Rigidbody>();
	}

	public void Update()
	{
		if (AIScript.waitCounter > 5f && AIScript.waitCounter <= 10f && CarObject.rigidbody.velocity.magnitude < 2f)
		{
			// R rises 2 per second, so from 0 it passes 9 after 4.5 seconds and G drops to 5.
			if (R >= 0f && R <= 10f && G <= 10f)
			{
				R += Time.deltaTime * 2f;
			}
			if (R > 9f)
			{
				G = 5f;
			}
		}
		if (AIScript.waitCounter > 10f && CarObject.rigidbody.velocity.magnitude < 2f)
		{
			if (G >= 5f && R >= 9f)
			{
				Red = true;
			}
			// Red is never reset, so G keeps falling 0.5 per second in these slow, long waits
			// until it goes below 0.
			if (Red && G >= 0f && G <= 10f)
			{
				G -= Time.deltaTime / 2f;
			}
		}
		gameObject.renderer.material.color = new Color(R, G, B);
	}
}
