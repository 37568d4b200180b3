using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every controller. Open controllers form one stack: the one pushed last is on top and
/// gets the back key (Escape). A controller pushed onto another is removed with it unless it was
/// retained.
/// </summary>
public abstract class AbstractController : MonoBehaviour
{
	private static List<AbstractController> mStack = new List<AbstractController>();
	private static int mBackFrame = -1;

	private List<AbstractController> mChildren = new List<AbstractController>();
	private bool bRetained;

	public static AbstractController Top
	{
		get
		{
			mStack.RemoveAll(c => c == null);
			return mStack.Count > 0 ? mStack[mStack.Count - 1] : null;
		}
	}

	public virtual void Update()
	{
		// One back per key press, to the controller on top.
		if (Input.GetKeyUp(KeyCode.Escape) && mBackFrame != Time.frameCount && Top == this)
		{
			mBackFrame = Time.frameCount;
			Back(null);
		}
	}

	public abstract void Back(GameObject button);

	public void PushView(AbstractController controller)
	{
		mStack.Remove(controller);
		mStack.Add(controller);
		if (controller != this && !mChildren.Contains(controller))
			mChildren.Add(controller);
	}

	public void Remove()
	{
		mStack.Remove(this);
		foreach (AbstractController child in mChildren)
		{
			if (child != null && !child.bRetained)
				child.Remove();
		}
		Destroy(gameObject);
	}

	public void Retain()
	{
		bRetained = true;
	}

	/// <summary>Blocks the level select's input behind a dialog (when the level select is
	/// showing), until the dialog calls EnableLevelView.</summary>
	public void DisableLevelView()
	{
		LevelController levelController = FindObjectOfType<LevelController>();
		if (levelController != null)
			levelController.Block(this);
	}

	public void EnableLevelView()
	{
		LevelController levelController = FindObjectOfType<LevelController>();
		if (levelController != null)
			levelController.Unblock(this);
	}

	/// <summary>Blocks the garage's input behind a dialog (when the garage is showing).</summary>
	public void DisableCarView()
	{
		CarView carView = FindObjectOfType<CarView>();
		if (carView != null)
			carView.DisableView();
	}

	public void EnableCarView()
	{
		CarView carView = FindObjectOfType<CarView>();
		if (carView != null)
			carView.EnableView();
	}
}
