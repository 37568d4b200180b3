/*
 * Sets up the main menu. In Start, each LabelButtonWidget gets its localized label and its
 * matching delegate field, and some buttons show player state: skill points, rank icon, name and
 * avatar. Some controls are hidden by conditions: the more-game button when delMoreGame is null,
 * the online and award-rank buttons for users flagged by OnlineSettings.IsBlackUser, and
 * logoSmall2 for one payment channel ID prefix. PlayBackgroundMusic matches the tagged background
 * audio to the music setting.
 */
using System;
using UnityEngine;

public class MainView : AbstractView
{
	private void Start()
	{
		btnAbout.SetDelegate(delAbout);
		btnAbout.SetLabel(i18nId.MenuMain_8);
		btnQuit.SetDelegate(delQuit);
		btnQuit.SetLabel(i18nId.Menu_1);
		btnSetting.SetDelegate(delSetting);
		btnSetting.SetLabel(i18nId.MenuMain_12);
		btnHelp.SetDelegate(delHelp);
		btnOffline.SetDelegate(delOffline);
		btnOffline.SetLabel(i18nId.MenuMain_2);
		btnExam.SetDelegate(delExam);
		btnExam.SetLabel(i18nId.MenuMain_7);
		btnGarage.SetDelegate(delShowGarage);
		btnService.SetDelegate(delService);
		btnArchive.SetLabel(ArchiveInfoManager.SkillPoint.ToString());
		btnArchive.SetFGImg(ArchiveInfoManager.GetCurrentArchivement().Icon);
		btnUserInfo.SetLabel(GameSettings.HeroName);
		btnUserInfo.SetFGImg("Avatar_"+GameSettings.AvatarIndex);
        // delMoreGame is checked here, so it must be assigned before Start runs for the button to
        // appear.
        if (delMoreGame != null)
        {
            btnMoreGame.gameObject.SetActive(true);
        }
        else
        {
            btnMoreGame.gameObject.SetActive(false);
        }
		btnGiftFirst.SetLabel(i18nId.Start_1);
		btnMoreGame.SetDelegate(delMoreGame);
		if (OnlineSettings.IsBlackUser())
		{
			btnOnline.gameObject.SetActive(false);
			btnAwardRank.gameObject.SetActive(false);
		}
		else
		{
			btnOnline.SetDelegate(delOnline);
			btnOnline.SetLabel(i18nId.MenuMain_11);
			btnAwardRank.SetDelegate(delAwardRank);
			btnAwardRank.SetLabel(i18n.GetString(i18nId.Award_0));
		}
		// Only the prefix of the channel ID is tested: any ID starting with "103" hides the logo.
		if(Payment.GetWMChannelID().StartsWith("103")){
			logoSmall2.SetActive(false);
		}
	}

	/// <summary>
	/// Finds the object tagged "SoundBackground" and does nothing if there is none. A MusicSwitch
	/// of 1 starts it only if stopped, 0 stops it only if playing, and other values change nothing,
	/// so calling it again has no extra effect.
	/// </summary>
	public void PlayBackgroundMusic()
	{
		GameObject musicSource = GameObject.FindGameObjectWithTag("SoundBackground");
		if (musicSource != null)
		{
			switch (GameSettings.MusicSwitch)
			{
				case 1:
					if (!musicSource.audio.isPlaying)
					{
						musicSource.audio.Play();
					}
					break;
				case 0:
					if (musicSource.audio.isPlaying)
					{
						musicSource.audio.Stop();
					}
					break;
			}
		}
	}

	public LabelButtonWidget btnAbout;
	public LabelButtonWidget btnHelp;
	public LabelButtonWidget btnQuit;
	public LabelButtonWidget btnSetting;
	public LabelButtonWidget btnService;
	public LabelButtonWidget btnGarage;
	public LabelButtonWidget btnExam;
	public LabelButtonWidget btnOffline;
	public LabelButtonWidget btnMoreGame;
	public LabelButtonWidget btnAwardRank;
	public LabelButtonWidget btnArchive;
	public LabelButtonWidget btnUserInfo;
	public LabelButtonWidget btnGiftFirst;
	public LabelButtonWidget btnOnline;

	public GameObject panelMain;

	public DrawerAnimationWidget panelAvatar;

	public DrawerAvatar drawerAvatar;

	public UIEventListener.VoidDelegate delAbout;
	public UIEventListener.VoidDelegate delHelp;
	public UIEventListener.VoidDelegate delQuit;
	public UIEventListener.VoidDelegate delSetting;
	public UIEventListener.VoidDelegate delOffline;
	public UIEventListener.VoidDelegate delShowGarage;
	public UIEventListener.VoidDelegate delExam;
	public UIEventListener.VoidDelegate delService;
	public UIEventListener.VoidDelegate delMoreGame;
	public UIEventListener.VoidDelegate delOnline;
	public UIEventListener.VoidDelegate delAwardRank;
	public AudioClip soundContinue;
	public GameObject logoSmall2;

}
