// Stand-in for NGUI's UIButtonMessage: a click on its object calls the method functionName on
// target. A prefab description cannot hold a reference to another object, so a null target
// means the nearest object, from this one up, whose scripts have that method.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void Start()
	{
		UIEventListener.Get(gameObject).onClick += OnClick;
	}

	void OnClick(GameObject go)
	{
		if (!enabled || string.IsNullOrEmpty(functionName))
			return;
		for (Transform t = transform; target == null && t != null; t = t.parent)
			foreach (MonoBehaviour mb in t.GetComponents<MonoBehaviour>())
				if (PlayerLoop.FindMethod(mb.GetType(), functionName, 0) != null)
					target = t.gameObject;
		if (target != null)
			target.SendMessage(functionName);
	}
}
