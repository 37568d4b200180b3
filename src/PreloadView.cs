/*
 * Shows the preload progress as a percentage: 45 becomes "45%".
 */
using UnityEngine;

public class PreloadView : AbstractView
{
	public UILabel labelLoading;

	public UILabel labelProgress;

	public AudioClip soundLoading;

	public void RefreshProgress(int progress)
	{
		labelProgress.text = progress + "%";
	}
}
