/*
 * Blocks the level and car views while a loading dialog is up. Close restores them and removes the
 * dialog at once, and Back only logs.
 */
using UnityEngine;

public class DialogLoadingController : AbstractController {
	
	// Use this for initialization
	void Awake ()
	{

	}
	
	void Start()
	{
		this.DisableLevelView();
		this.DisableCarView();
	}
	
	public void Close()
	{
		CloseInvoke();
	}

	protected void CloseInvoke()
	{
		this.EnableLevelView();
		this.EnableCarView();
		
		this.Remove();
	}
	
	public override void Back(GameObject button)
	{
		Debug.Log("back");
	}
}
