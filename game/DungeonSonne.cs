/*
 * Forces the scene's ambient sky color to black on every frame while this component is enabled.
 */
using UnityEngine;

[System.Serializable]
public class DungeonSonne : MonoBehaviour
{

	public DungeonSonne()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		RenderSettings.ambientSkyColor = Color.black;
	}

	public virtual void Main()
	{
	}

}
