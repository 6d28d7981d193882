/*
 * Assigns a random material from the list to the renderer on each RandomSwap call.
 */
using System.Collections.Generic;
using UnityEngine;
 
public class MaterialSwap : MonoBehaviour {
	public List<Material> materials;
	public Renderer rendererToSwap;
    
	public void RandomSwap ()
	{
		if (materials.Count > 0 && rendererToSwap)
		{
			// Integer Random.Range excludes the upper bound, so index stays within the list.
			int index = Random.Range(0, materials.Count);
			rendererToSwap.material = materials[index];
		}
	}

}
