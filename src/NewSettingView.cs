/*
 * Settings dialog view for sound, music, control mode, camera view and payment method. Start binds
 * every on/off widget pair to a toggle handler and localizes the labels, then Init reads the
 * stored settings into boolean flags, hides the payment row when no switch is needed and shows one
 * widget per pair. Each toggle flips its flag, swaps which widget is visible and saves the choice
 * to GameSettings; music also starts or stops playback and payment switches the active payment
 * plugin.
 */
using UnityEngine;

public class NewSettingView : AbstractView
{
  public ImageButtonWidget btnClose;
  public LabelButtonWidget btnConfirm;
  
  public UILabel labelSound;

  /// <summary>
  /// Each setting row pairs an On and an Off button widget; Init and the toggle handlers keep
  /// exactly one of them active.
  /// </summary>
  public LabelButtonWidget widgetSoundOn;
  public UILabel labelSoundOff;

  public LabelButtonWidget widgetSoundOff;
  public UILabel labelSoundOn;

  public UILabel labelMusic;

  public LabelButtonWidget widgetMusicOn;
  public UILabel labelMusicOff;

  public LabelButtonWidget widgetMusicOff;
  public UILabel labelMusicOn;

  public UILabel labelGravity;

  public LabelButtonWidget widgetGravityOn;
  public UILabel labelGravityOff;

  public LabelButtonWidget widgetGravityOff;
  public UILabel labelGravityOn;

  public UILabel labelSight;

  public LabelButtonWidget widgetFirstSightOn;
  public UILabel labelFirstSightOff;

  public LabelButtonWidget widgetFirstSightOff;
  public UILabel labelFirstSightOn;

  public UILabel labelPayway;

  public LabelButtonWidget widgetAlipayOn;
  public UILabel labelAlipayOff;

  public LabelButtonWidget widgetAlipayOff;
  public UILabel labelAlipayOn;




  public UILabel labelTitle;
  public SwitchScaleWidget panel;
  public UIEventListener.VoidDelegate delClose;
  
  //Setting view info
  GameObject soundBackground;

  /// <summary>
  /// Row containers that Init moves when the payment row is hidden.
  /// </summary>
  public GameObject widgetControll;
  public GameObject widgetSight;
  public GameObject widgetMusic;
  public GameObject widgetSound;
  public GameObject widgetPayway;

  bool bMusicOn = true;
  bool bSoundOn = true;
  bool bGravityOn = true;
  bool bFirstSightOn = true;
  bool bAlipayOn = true;

  void Start()
  {
    soundBackground = GameObject.FindGameObjectWithTag("SoundBackground");
    // Close and confirm both call the same delegate, so confirming does nothing beyond closing.
    btnClose.SetDelegate(delClose);
    btnConfirm.SetDelegate(delClose);
    
    widgetMusicOn.SetDelegate(MusicChange);
    widgetMusicOff.SetDelegate(MusicChange);

    widgetSoundOn.SetDelegate(SoundChange);
    widgetSoundOff.SetDelegate(SoundChange);

    widgetGravityOn.SetDelegate(ControlChange);
    widgetGravityOff.SetDelegate(ControlChange);

    widgetFirstSightOn.SetDelegate(SightChange);
    widgetFirstSightOff.SetDelegate(SightChange);

    widgetAlipayOn.SetDelegate(PaywayChange);
    widgetAlipayOff.SetDelegate(PaywayChange);

    labelTitle.text = i18n.GetString(ConstString.TITLE_VIEWSETTING);
    labelSound.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_SOUND);
    labelMusic.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_BACKGROUNDMUSIC);
    labelSight.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_VIEWTYPE);
    labelGravity.text = i18n.GetString(ConstString.TITLE_VIEWSETTING_ASSISTTYPE);
    labelPayway.text = i18n.GetString(ConstString.PAY_WAY);
    // The button and the plain label of each pair receive the same on/off strings.
    widgetSoundOn.SetLabel(i18n.GetString(ConstString.SOUND_ON));
    widgetSoundOff.SetLabel(i18n.GetString(ConstString.SOUND_OFF));
    labelSoundOn.text = i18n.GetString(ConstString.SOUND_ON);
    labelSoundOff.text = i18n.GetString(ConstString.SOUND_OFF);

    widgetMusicOn.SetLabel(i18n.GetString(ConstString.SOUND_ON));
    widgetMusicOff.SetLabel(i18n.GetString(ConstString.SOUND_OFF));
    labelMusicOn.text = i18n.GetString(ConstString.SOUND_ON);
    labelMusicOff.text = i18n.GetString(ConstString.SOUND_OFF);

    widgetGravityOn.SetLabel(i18n.GetString(ConstString.CONTROL_ON));
    widgetGravityOff.SetLabel(i18n.GetString(ConstString.CONTROL_OFF));
    labelGravityOn.text = i18n.GetString(ConstString.CONTROL_ON);
    labelGravityOff.text = i18n.GetString(ConstString.CONTROL_OFF);

    widgetFirstSightOn.SetLabel(i18n.GetString(ConstString.VIEW_ON));
    widgetFirstSightOff.SetLabel(i18n.GetString(ConstString.VIEW_OFF));
    labelFirstSightOn.text = i18n.GetString(ConstString.VIEW_ON);
    labelFirstSightOff.text = i18n.GetString(ConstString.VIEW_OFF);

    btnConfirm.SetLabel(i18n.GetString(ConstString.OK));

    // Init runs before the payment label text is chosen; that text depends only on
    // current3rdPayID, not on the flags Init sets.
    Init();

    string rightPayWayText = "";
    // PAY_O_NET_ECOPAY gets one fixed string; any other ID uses a format string, the PAY_WAY_ON_3Y
    // one for ALI_PAY and the PAY_WAY_ON_6Y one otherwise, with 8.7 substituted into its
    // placeholder.
    if(Payment.current3rdPayID == Payment.PAY_O_NET_ECOPAY){
      rightPayWayText = i18n.GetString(ConstString.PAY_WAY_ON_8Y7);
    }else{
      rightPayWayText = string.Format(i18n.GetString(Payment.current3rdPayID == Payment.ALI_PAY ? ConstString.PAY_WAY_ON_3Y : ConstString.PAY_WAY_ON_6Y), 8.7f);
    }

    widgetAlipayOn.SetLabel(rightPayWayText);
    widgetAlipayOff.SetLabel(i18n.GetString(ConstString.PAY_WAY_OFF));
    labelAlipayOn.text = rightPayWayText;
    labelAlipayOff.text = i18n.GetString(ConstString.PAY_WAY_OFF);
  }

  private void Init()
  {
    //***********To read BGM/SE setting from sharedpreference**************
    int soundSwitch = GameSettings.SoundSwitch;
    // Any positive stored switch counts as on.
    if (soundSwitch > 0) {
      bSoundOn = true;
    } else {
      bSoundOn = false;
    }

    int musicSwitch = GameSettings.MusicSwitch;
    if (musicSwitch > 0) {
      bMusicOn = true;
    } else {
      bMusicOn = false;
    }
    
    int gControl = GameSettings.ControlWay;
    // Only G_CONTROL counts as on; any other stored value shows the off widget, and toggling off
    // writes WHEEL_CONTROL.
    if (gControl == ConstGame.G_CONTROL) {
      bGravityOn = true;
    } else {
      bGravityOn = false;
    }

    int firstView = GameSettings.DriveView;
    // Only FIRST_VIEW counts as on; toggling off writes THREE_VIEW.
    if (firstView == ConstGame.FIRST_VIEW) {
      bFirstSightOn = true;
    } else {
      bFirstSightOn = false;
    }

    int payWay = GameSettings.PayWay;
    // Only a stored value of 1 counts as on; PaywayChange writes 1 or 0.
    if (payWay == 1) {
      bAlipayOn = true;
    } else {
      bAlipayOn = false;
    }

    // With the payment row hidden, the rows close the gap: music and sound shift 80 units down in
    // local y, view and control 40. This runs once per Start; calling Init again would shift them
    // again.
    if (!Payment.NeedChangePayWay()) {
      widgetPayway.SetActive(false);

      widgetMusic.transform.localPosition -= new Vector3(0, 80, 0);
      widgetSound.transform.localPosition -= new Vector3(0, 80, 0);
      widgetSight.transform.localPosition -= new Vector3(0, 40, 0);
      widgetControll.transform.localPosition -= new Vector3(0, 40, 0);
    }
    
    //Init some button info
    widgetMusicOn.gameObject.SetActive(bMusicOn);
    widgetMusicOff.gameObject.SetActive(!bMusicOn);
    widgetSoundOn.gameObject.SetActive(bSoundOn);
    widgetSoundOff.gameObject.SetActive(!bSoundOn);
    widgetGravityOn.gameObject.SetActive(bGravityOn);
    widgetGravityOff.gameObject.SetActive(!bGravityOn);
    widgetFirstSightOn.gameObject.SetActive(bFirstSightOn);
    widgetFirstSightOff.gameObject.SetActive(!bFirstSightOn);
    widgetAlipayOn.gameObject.SetActive(bAlipayOn);
    widgetAlipayOff.gameObject.SetActive(!bAlipayOn);
  }

  void MusicChange(GameObject obj)
  {
    bMusicOn = !bMusicOn;
    widgetMusicOn.gameObject.SetActive(bMusicOn);
    widgetMusicOff.gameObject.SetActive(!bMusicOn);
    if (bMusicOn){
      // The background audio object may be absent; when present its TweenVolume is re-enabled
      // before playback starts.
      if(null != soundBackground){
        soundBackground.GetComponent<TweenVolume>().enabled = true;
        soundBackground.audio.Play();
      }
      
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
    if (bSoundOn) {
      // Sound effects are muted through NGUI's global sound volume rather than per source.
      NGUITools.soundVolume = 1;
      
      GameSettings.SoundSwitch = 1;
    } else {
      NGUITools.soundVolume = 0;
      
      GameSettings.SoundSwitch = 0;
    }
  }

  void ControlChange(GameObject obj)
  {
    bGravityOn = !bGravityOn;
    widgetGravityOn.gameObject.SetActive(bGravityOn);
    widgetGravityOff.gameObject.SetActive(!bGravityOn);
    // The flag maps onto two control constants: G_CONTROL when on, WHEEL_CONTROL when off.
    if (bGravityOn){
      GameSettings.ControlWay = ConstGame.G_CONTROL;
    }else{
      GameSettings.ControlWay = ConstGame.WHEEL_CONTROL;
    }
  }

  void SightChange(GameObject obj)
  {
    bFirstSightOn = !bFirstSightOn;
    widgetFirstSightOn.gameObject.SetActive(bFirstSightOn);
    widgetFirstSightOff.gameObject.SetActive(!bFirstSightOn);
    if (bFirstSightOn)
    {
      GameSettings.DriveView = ConstGame.FIRST_VIEW;
    }
    else
    {
      GameSettings.DriveView = ConstGame.THREE_VIEW;
    }
  }

  void PaywayChange(GameObject obj)
  {
    bAlipayOn = !bAlipayOn;
    widgetAlipayOn.gameObject.SetActive(bAlipayOn);
    widgetAlipayOff.gameObject.SetActive(!bAlipayOn);
    // On activates the plugin for current3rdPayID, off reactivates ShopInfoManager.savedPayWay.
    // For PAY_O_NET_ECOPAY the pay channel is prepared when turning on and restored when turning
    // off; in both branches the check follows the SetActivePlugin call.
    if (bAlipayOn) {
      Payment.SetActivePlugin(Payment.current3rdPayID);

      GameSettings.PayWay = 1;

      // 如果是O!N e-Counpon的话
      if(Payment.current3rdPayID == Payment.PAY_O_NET_ECOPAY){
        ShopInfoManager.PreparePayChannel();
      }
    }
    else {
      Payment.SetActivePlugin(ShopInfoManager.savedPayWay);
      
      GameSettings.PayWay = 0;

      // 如果是O!N e-Counpon的话
      if(Payment.current3rdPayID == Payment.PAY_O_NET_ECOPAY){
        ShopInfoManager.RestorePayChannel();
      }
    }
  }

}
