/*
 * After movefronton, the enabled camera moves forward along its own axis at 1.5 units per second.
 * Its y and z are pinned every frame, so only x changes. rest returns the camera to the pose saved
 * in Start.
 */
using UnityEngine;

public class camzoom : MonoBehaviour
{
	private Vector3 rest_pos;

	private Vector3 rest_rot;

	private float movespeed;

	private bool movefront_in;

	// Start is called before the first frame update
	private void Start()
	{
		rest_pos = base.transform.position;
		rest_rot = base.transform.eulerAngles;
	}

	// Update is called once per frame
	private void Update()
	{
		if (movefront_in && base.gameObject.GetComponent<Camera>().enabled)
		{
			base.transform.Translate(Vector3.forward * Time.deltaTime * movespeed);
			base.transform.position = new Vector3(base.transform.position.x, 6.852792f, -0.4963656f);
		}
	}

	private void rest()
	{
		base.transform.position = rest_pos;
		base.transform.eulerAngles = rest_rot;
	}

	private void movefronton()
	{
		movespeed = 1.5f;
		movefront_in = true;
	}
}
