using UnityEngine;

/// <summary>
/// One level tile on a chapter page: number, race type and track, the stars won and a lock while
/// the level is locked. A click selects the level for the next race.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class NewItemLevelWidget : AbstractWidget
{
	// Tiles stand in two rows of three; LevelView reads the first row's span.
	private const int SPACING_X = 400;
	private const int SPACING_Y = 90;
	private const string SPRITE_STAR_ON = "star_on";
	private const string SPRITE_STAR_OFF = "star_off";

	public UILabel labelName;
	public UILabel labelInfo;
	public GameObject imgLock;
	public UILabel labelLock;
	public UISprite[] imgStars = new UISprite[3];

	private LevelInfo levelInfo;
	private UIEventListener.VoidDelegate delShowCarSelect;

	public static NewItemLevelWidget Create(GameObject parent, int index, AbstractController controller, CommonController commonController, LevelInfo info, UIEventListener.VoidDelegate delShowCarSelect)
	{
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Component/NewItemLevel"));
		go.name = "level" + info.Id;
		go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3((index % 3 - 1) * SPACING_X, index < 3 ? SPACING_Y : -SPACING_Y, 0);

		NewItemLevelWidget item = go.GetComponent<NewItemLevelWidget>();
		item.levelInfo = info;
		item.delShowCarSelect = delShowCarSelect;
		item.labelName.text = (info.ChapterId + 1) + "-" + (info.Id % 6 + 1);
		item.labelInfo.text = info.RaceType.ModeName + " " + info.TrackInfo.TrackName;
		item.labelLock.text = i18n.GetString(608);
		UIEventListener.Get(go).onClick = item.Select;
		item.UpdateInfo();
		return item;
	}

	/// <summary>Stars and lock from the saved progress; a locked tile takes no clicks.</summary>
	public void UpdateInfo()
	{
		bool locked = LevelInfoManager.IsLevelLocked(levelInfo.ChapterId, levelInfo.Id);
		imgLock.SetActive(locked);
		GetComponent<BoxCollider>().enabled = !locked;
		for (int i = 0; i < imgStars.Length; i++)
		{
			imgStars[i].spriteName = i < levelInfo.UnlockStars ? SPRITE_STAR_ON : SPRITE_STAR_OFF;
		}
	}

	private void Select(GameObject button)
	{
		LevelInfoManager.SetSelectedLevelInfo(levelInfo.Id);
		if (delShowCarSelect != null)
		{
			delShowCarSelect(button);
		}
	}
}
