using UnityEngine;

/// <summary>
/// Drawer where the player picks an avatar and types a name; both are saved in GameSettings at
/// once.
/// </summary>
public class DrawerAvatar : MonoBehaviour
{
	public const int AVATAR_COUNT = 8;

	public UISprite imgAvatar;
	public UIInput inputName;
	public ImageButtonWidget btnPrev;
	public ImageButtonWidget btnNext;
	public ImageButtonWidget btnClose;

	void Start()
	{
		btnPrev.SetDelegate(PrevAvatar);
		btnNext.SetDelegate(NextAvatar);
		inputName.onSubmit = ChangeName;
		OnUpdate(null);
	}

	public void OnUpdate(GameObject go)
	{
		imgAvatar.spriteName = "Avatar_" + GameSettings.AvatarIndex;
		inputName.text = GameSettings.HeroName;
	}

	void PrevAvatar(GameObject go)
	{
		GameSettings.AvatarIndex = (GameSettings.AvatarIndex + AVATAR_COUNT - 1) % AVATAR_COUNT;
		OnUpdate(go);
	}

	void NextAvatar(GameObject go)
	{
		GameSettings.AvatarIndex = (GameSettings.AvatarIndex + 1) % AVATAR_COUNT;
		OnUpdate(go);
	}

	void ChangeName(string name)
	{
		// An empty name keeps the old one.
		if (!string.IsNullOrEmpty(name.Trim()))
		{
			GameSettings.HeroName = name.Trim();
		}
		OnUpdate(null);
	}
}
