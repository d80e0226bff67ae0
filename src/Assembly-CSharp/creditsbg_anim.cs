using UnityEngine;

public class creditsbg_anim : MonoBehaviour
{
	// Start is called before the first frame update
	private void Start()
	{
	}

	/// <summary>
	/// A zero timeScale also freezes the ball cameras, which return early while paused.
	/// </summary>
	public void paused()
	{
		Time.timeScale = 0f;
	}

	public void resumed()
	{
		Time.timeScale = 1f;
	}
}
