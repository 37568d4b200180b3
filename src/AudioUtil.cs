using UnityEngine;

public class AudioUtil
{
	/// <summary>Plays a one-shot sound, only while the sound switch is on.</summary>
	public static void PlaySoundEffect(AudioClip clip)
	{
		if (GameSettings.SoundSwitch > 0)
		{
			NGUITools.PlaySound(clip);
		}
	}
}
