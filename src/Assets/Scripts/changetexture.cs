/*
 * When the scene starts, puts texture adr on materials 2 and 3 of every object named "bowler"
 * under tdr.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class changetexture : MonoBehaviour
{
	public Texture2D adr;
	public GameObject tdr;

	private void Start()
	{
		changeFielderDress_umpireentry(tdr);
	}

	public void changeFielderDress_umpireentry(GameObject obj_field)
	{
		Transform[] componentsInChildren = obj_field.GetComponentsInChildren<Transform>();
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			if (componentsInChildren[i].name == "bowler")
			{
				// Each "bowler" renderer needs at least four materials. Reading Renderer.materials
				// gives this renderer its own material instances.
				componentsInChildren[i].GetComponent<Renderer>().materials[3].mainTexture = (Texture)adr;
				componentsInChildren[i].GetComponent<Renderer>().materials[2].mainTexture = (Texture)adr;
			}
		}
	}
}
