using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cache of the materials made at run time for a race (one per name, e.g. a car's paint),
/// emptied by the loading screen before and after it.
/// </summary>
public class MaterialFactory
{
	private static Dictionary<string, Material> mMaterials = new Dictionary<string, Material>();

	public static Material GetMaterial(string name)
	{
		Material material;
		if (!mMaterials.TryGetValue(name, out material))
		{
			material = new Material();
			material.name = name;
			mMaterials[name] = material;
		}
		return material;
	}

	public static void ReleaseAll()
	{
		mMaterials.Clear();
	}
}
