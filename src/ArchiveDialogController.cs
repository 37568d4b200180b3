/*
 * Caches the archive dialog's view, disables the level view on wake, and removes itself when back
 * is pressed.
 */
using UnityEngine;

public class ArchiveDialogController : AbstractController {
	
	private ArchiveDialogView dialogView;
	
	// Use this for initialization
	void Awake ()
	{
		dialogView = this.GetComponent<ArchiveDialogView>();
		
		this.DisableLevelView();
	}
	
	public override void Back(GameObject button)
	{
		this.Remove();
	}
}
