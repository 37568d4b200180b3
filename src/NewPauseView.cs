/*
 * Pause menu view: Start binds the controller's delegates to the resume, restart and quit buttons,
 * binds each on/off widget pair to a toggle handler and sets the labels. Init reads the saved
 * sound and music switches into local flags and shows one widget of each pair. Each toggle flips
 * its flag, swaps the visible widget and writes the new value back to GameSettings.
 */
using UnityEngine;

public class NewPauseView : AbstractView
{
  ////PauseView info ///////
  public LabelButtonWidget btnResume;
  public LabelButtonWidget btnRestart;
  public LabelButtonWidget btnQuit;
  
  public ImageButtonWidget widgetSoundOn;
  public ImageButtonWidget widgetSoundOff;
  public ImageButtonWidget widgetMusicOn;
  public ImageButtonWidget widgetMusicOff;

  public UILabel labelBackgroundMusic;
  public UILabel labelSound;
  
  public UIEventListener.VoidDelegate delResume;
  public UIEventListener.VoidDelegate delRestart;
  public UIEventListener.VoidDelegate delQuit;
  
  //Setting view info
  GameObject soundBackground;
  bool bMusicOn = true;
  bool bSoundOn = true;

  void Start()
  {
    // Found by tag and may be null; MusicChange checks for that before stopping the audio.
    soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
    btnResume.SetDelegate(delResume);
    btnResume.SetLabel(ConstString.RESUME);
    btnRestart.SetDelegate(delRestart);
    btnRestart.SetLabel(ConstString.RESTART);
    btnQuit.SetDelegate(delQuit);
    btnQuit.SetLabel(ConstString.QUIT_RACE);

    // Both widgets of a pair share one handler, because only one is visible at a time and a click
    // on either means toggle.
    widgetMusicOn.SetDelegate(MusicChange);
    widgetMusicOff.SetDelegate(MusicChange);
    widgetSoundOn.SetDelegate(SoundChange);
    widgetSoundOff.SetDelegate(SoundChange);

    labelBackgroundMusic.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_BACKGROUNDMUSIC);
    labelSound.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_SOUND);
    
    Init();
  }

  private void Init()
  {
    //***********To read BGM/SE setting from sharedpreference**************
    int soundSwitch = GameSettings.SoundSwitch;
    // Any positive stored value counts as on; zero or negative counts as off.
    if (soundSwitch > 0) {
      bSoundOn = true;
    }
    else{
      bSoundOn = false;
    }

    int musicSwitch = GameSettings.MusicSwitch;
    if (musicSwitch > 0) {
      bMusicOn = true;
    }
    else{
      bMusicOn = false;
    }
    
    //Init some button info
    btnRestart.gameObject.SetActive(true);
    widgetMusicOn.gameObject.SetActive(bMusicOn);
    widgetMusicOff.gameObject.SetActive(!bMusicOn);
    widgetSoundOn.gameObject.SetActive(bSoundOn);
    widgetSoundOff.gameObject.SetActive(!bSoundOn);
  }

  void MusicChange(GameObject obj)
  {
    bMusicOn = !bMusicOn;
    widgetMusicOn.gameObject.SetActive(bMusicOn);
    widgetMusicOff.gameObject.SetActive(!bMusicOn);
    // Turning music on only saves the switch here; playback is stopped when turning off but not
    // restarted when turning on.
    if (bMusicOn){
      GameSettings.MusicSwitch = 1;
    }else{
      if(null != soundBackground){
        soundBackground.audio.Stop();
      }
      
      GameSettings.MusicSwitch = 0;
    }
  }
  
  void SoundChange(GameObject obj)
  {
    bSoundOn = !bSoundOn;
    widgetSoundOn.gameObject.SetActive(bSoundOn);
    widgetSoundOff.gameObject.SetActive(!bSoundOn);
    if (bSoundOn){
      // Sound effects are muted through NGUI's global sound volume, set to 1 or 0.
      NGUITools.soundVolume = 1;
      
      GameSettings.SoundSwitch = 1;
    }else{
      NGUITools.soundVolume = 0;
      
      GameSettings.SoundSwitch = 0;
    }
  }

}
