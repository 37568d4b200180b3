/*
 * Pause view that wires the resume button and title, then fills each N2O goods widget from the N2O
 * shop list.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewN2OPauseView : AbstractView
{
  ////PauseView info ///////
  public LabelButtonWidget btnResume;

  public ItemNewStoreGoodsWidget[] n2oWidget;

  public AbstractController parentController;

  public UIEventListener.VoidDelegate delResume;

  public UILabel labelTitle;
  
  //Setting view info
  GameObject soundBackground;
  bool bMusicOn = true;
  bool bSoundOn = true;

  void Start()
  {
    btnResume.SetDelegate(delResume);
    btnResume.SetLabel(ConstString.RESUME);
    labelTitle.text = i18n.GetString(113);

    Init();
  }

  private void Init()
  {
    List<ShopInfo> shopInfoList = ShopInfoManager.GetShopInfoByShopType(ShopInfoManager.ShopType.SHOP_N2O.ToString());

    // Widget i receives shop entry i, so the list needs at least n2oWidget.Length entries.
    for(int i = 0; i < n2oWidget.Length; i++){
      n2oWidget[i].Init(parentController, shopInfoList[i], i, delResume);
    }
  }

}
