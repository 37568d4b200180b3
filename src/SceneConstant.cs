using UnityEngine;

/// <summary>
/// Opens the screens of the common scene: 0 level select, 1 garage, 2 exam, 3 prize matches.
/// ShowCommonScene loads the scene and remembers the screen; CommonController shows it in Start.
/// </summary>
public class SceneConstant
{
	/// <summary>Not a screen of the common scene: the main menu.</summary>
	public const int MAIN = -1;
	public const int GARAGE = 1;

	private const string COMMON_SCENE = "CommonScene";
	private const string MAIN_SCENE = "MainScene";

	/// <summary>The race being prepared is a prize match; set when a match starts.</summary>
	public static bool isAwardRank = false;

	private static int mIndex = 0;

	/// <summary>The screen the common scene shows when it starts.</summary>
	public static int Index
	{
		get { return mIndex; }
	}

	public static void ShowCommonScene(int index)
	{
		// Level select, the exams and the main menu start regular races again; the garage keeps
		// the prize match it was opened for.
		if (index != GARAGE)
		{
			isAwardRank = false;
		}
		if (index == MAIN)
		{
			Application.LoadLevel(MAIN_SCENE);
			return;
		}
		mIndex = index;
		Application.LoadLevel(COMMON_SCENE);
	}

	/// <summary>
	/// Switches screens inside the loaded common scene (exam to garage): the screen of from is
	/// hidden and the screen toIndex shown.
	/// </summary>
	public static void ReplaceScene(AbstractController from, int fromIndex, int toIndex)
	{
		from.gameObject.SetActive(false);
		mIndex = toIndex;
		Object.FindObjectOfType<CommonController>().ShowScreen(toIndex);
	}
}
