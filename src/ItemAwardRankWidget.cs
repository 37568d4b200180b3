/*
 * Fills one page of a horizontally scrolling award-ranking view from an EntityAwardRank. Create
 * instantiates the prefab, offsets it by page index and calls Init, which looks up the entity for
 * that index in AwardRankManager and runs ShowInfo. ShowInfo writes the header, cost and
 * condition, then the start button, state sprite and ranking rows, each keyed on the entity's
 * state. Update refreshes the view's page indicator while the page is near centre.
 */
using UnityEngine;

public class ItemAwardRankWidget : AbstractWidget {
  /// <summary>
  /// Page width before scaling; Create places page n at WIDTH * n * Constant.ratioWidth, so with a
  /// ratio of 1 page 2 sits at x 3840.
  /// </summary>
  public const int WIDTH = 1920;
  private GameObject viewScroll;
  private AwardRankView view;
  private int index;
  private EntityAwardRank entityAwardRank;
  /// <summary>
  /// Indicator refreshes made since the page came within 500 units of centre; Update resets it to 0
  /// when the page leaves that range.
  /// </summary>
  private int count;
  private AbstractController controller;
  private CommonController commonController;
  public UILabel labelTitle;
  public UILabel labelValidityTime;
  public UILabel labelRoadName;
  public UILabel labelCost;
  public UILabel labelCondition;
  public UILabel labelBtnText;
  public UISprite imgLevel;
  public GameObject panelObtained;
  /// <summary>
  /// Start button parts: index 0 has its sprite swapped, indexes 1 and 2 are visible only while the
  /// button is enabled.
  /// </summary>
  public UISprite[] spriteButton;
  public LabelButtonWidget btnStart;
  public GameObject[] rankItems;
  public GameObject objStart;
  /// <summary>
  /// Index 0 shows for state 3, index 1 for state 2, index 2 for state 0.
  /// </summary>
  public UISprite[] spriteState;
  public UITexture texLine;

  UIEventListener.VoidDelegate delStart;
	// Use this for initialization
  public override void Start () {
    base.Start();
	}
  /// <summary>
  /// 设置开始按钮的文字及其他属性
  /// </summary>
  /// <param name="text"></param>
  /// <param name="enable"></param>
  private void RefershStartButton(string text, bool enable) {
    if (objStart!=null) {
      objStart.gameObject.SetActive(true);
      labelBtnText.text = text;
      if (enable) {
        this.spriteButton[0].spriteName = "BtnLightblueMiddleRight";
        this.spriteButton[1].enabled = true;
        this.labelBtnText.color = Color.white;
        this.spriteButton[2].enabled = true;
        btnStart.collider.enabled = true;
      } else {
        this.spriteButton[0].spriteName = "BtnBlackMiddleCenter";
        this.spriteButton[1].enabled = false;
        this.labelBtnText.color = Color.gray;
        this.spriteButton[2].enabled = false;
        btnStart.collider.enabled = false;
      }
    }
  }
  /// <summary>
  /// 根据比赛状态显示指定比赛状态相应的图片
  /// </summary>
  /// <param name="state">比赛状态参数</param>
  private void ShowMatchState(int state) {
    // All sprites are hidden first so at most one stays visible; state 1, or any value other than
    // 0, 2 and 3, shows none.
    for (int i = 0; i < spriteState.Length; i++) {
      spriteState[i].gameObject.SetActive(false);
    }
    if (state == 3) {
     
      spriteState[0].gameObject.SetActive(true);
    } else if (state == 2) {

      spriteState[1].gameObject.SetActive(true);
    } else if (state == 0) {

      spriteState[2].gameObject.SetActive(true);
    } 
  }
  /// <summary>
  /// State 1 enables the button, 0 and 2 disable it. In state 3 it is enabled only when the player
  /// has an award whose writeAwardInfo flag is not yet set; with the flag set, or with no award, it
  /// is disabled with a different text. Any other state hides it.
  /// </summary>
  public void RefershStartButton() {
    if (entityAwardRank.state == 1) {
      RefershStartButton(i18n.GetString(308), true);
    } else if (entityAwardRank.state == 0) {
      RefershStartButton(i18n.GetString(208), false);
    } else if (entityAwardRank.state == 2) {
      RefershStartButton(i18n.GetString(209), false);
    } else if (entityAwardRank.state == 3) {
      if (entityAwardRank.isUserHasAward()) {
        if (entityAwardRank.GetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo)) {

          RefershStartButton(i18n.GetString(193), false);
        } else {
          RefershStartButton(i18n.GetString(194), true);
        }
      } else {
        RefershStartButton(i18n.GetString(195), false);
      }
    } else {
      objStart.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// 刷新比赛奖励列表上的信息
  /// </summary>
  public void RefreshAwardRankList() {
    for (int i = 0; i < rankItems.Length; i++) {
      if ((i >= entityAwardRank.GetEntityAwardRankResultNum() - 1 && i != rankItems.Length - 1)||entityAwardRank.GetEntityAwardRankResultNum()==0) {
        rankItems[i].gameObject.SetActive(false);
      } else {
        rankItems[i].gameObject.SetActive(true);
        EntityAwardRankResult eaRankResult = null;
        if (i >= entityAwardRank.GetEntityAwardRankResultNum()) {
          eaRankResult = entityAwardRank.GetEntityAwardRankResult(entityAwardRank.GetEntityAwardRankResultNum() - 1);
        } else {
          eaRankResult = entityAwardRank.GetEntityAwardRankResult(i);
        }
        // A result flagged as the player's is written into the last row whatever i is, with its
        // icon shown, and the generic fill for row i is skipped.
        if (eaRankResult.isUser != null) {
          if (eaRankResult.isUser.Value == true) {

            // Labels go by their order among the row's children: 0 rank number, 2 name, 3 time, 4
            // award.
            UILabel[] rankItemTexts = rankItems[rankItems.Length - 1].GetComponentsInChildren<UILabel>();
            UITexture icon = rankItems[rankItems.Length - 1].GetComponentInChildren<UITexture>();
            if (icon != null) {
              icon.gameObject.SetActive(true);
            }
            rankItemTexts[2].text = GameSettings.HeroName;
            rankItemTexts[1].gameObject.SetActive(false);//当前玩家的记录是否有分数无法判断，但分数存在的话则记录也必然存在，所以设成不显示
            if (eaRankResult.matchNo == null || eaRankResult.matchNo.Value == 0) {
              rankItemTexts[0].text = i18n.GetString(219);
              rankItemTexts[3].text = i18n.GetString(207);
              if (entityAwardRank.state == 3 ||
                entityAwardRank.state == 2) {
                rankItemTexts[4].text = i18n.GetString(211);
              } else {
              rankItemTexts[4].text = i18n.GetString(210);
              }
            } else {
              rankItemTexts[0].text = "" + eaRankResult.matchNo;
              rankItemTexts[3].text = RaceUIBase.FormatSeconds(0, eaRankResult.matchTime.Value);

              if (eaRankResult.award != null) {
                rankItemTexts[4].text = eaRankResult.award;
              } else {
                // Without an award text the fallback follows the state: 2 has its own string, 3
                // and 0 share 219, and the rest get 218.
                if (entityAwardRank.state == 2) {
                  rankItemTexts[4].text = i18n.GetString(213);
                } else if (entityAwardRank.state == 3) {
                  rankItemTexts[4].text = i18n.GetString(219);
                } else if (entityAwardRank.state == 0) {
                  rankItemTexts[4].text = i18n.GetString(219);
                } else {
                  rankItemTexts[4].text = i18n.GetString(218);
                }
              }
            }
            continue;
          }
        }

        

        UILabel[] rowTexts = rankItems[i].GetComponentsInChildren<UILabel>();
        UITexture rowIcon = rankItems[i].GetComponentInChildren<UITexture>();
        if (rowIcon != null) {
          rowIcon.gameObject.SetActive(false);
        }
        rowTexts[0].text = "" + eaRankResult.matchNo;
        // An empty name shows string 204 when the time is missing or zero and 212 otherwise.
        if (eaRankResult.userName == null || eaRankResult.userName == string.Empty) {
          if (eaRankResult.matchTime == null || eaRankResult.matchTime.Value == 0) {
            rowTexts[2].text = i18n.GetString(204);
          } else {
            rowTexts[2].text = i18n.GetString(212);
          }
        } else {
          rowTexts[2].text = eaRankResult.userName;
        }

        if (eaRankResult.matchTime == null || eaRankResult.matchTime.Value == 0) {
          rowTexts[3].text = i18n.GetString(207);
        } else {
          rowTexts[3].text = RaceUIBase.FormatSeconds(0, eaRankResult.matchTime.Value);
        }

        if (eaRankResult.award != null) {
          rowTexts[4].text = eaRankResult.award;
        } else {
          rowTexts[4].text = i18n.GetString(219);
        }
        
        
      }

    }
  }

  /// <summary>
  /// 展示刷新首页信息列表
  /// </summary>
  public void ShowInfo() {
    if (entityAwardRank.name == null) {
      labelTitle.text = string.Empty;
    } else {
      labelTitle.text = entityAwardRank.name;
    }

    labelValidityTime.text = string.Format(i18n.GetString(214),
    entityAwardRank.GetMatchBegin().Month,
    entityAwardRank.GetMatchBegin().Day,
    entityAwardRank.GetMatchEnd().Month,
    entityAwardRank.GetMatchEnd().Day);

    labelRoadName.text = string.Format(i18n.GetString(216),
    entityAwardRank.GetRoadName(),
    entityAwardRank.trackLap,entityAwardRank.trackDir.Value==1?i18n.GetString(77):i18n.GetString(78));
    this.imgLevel.spriteName=entityAwardRank.GetRoadImageName();
    if(entityAwardRank.costType==0){
      labelCost.text = i18n.GetString(221);
    }else{
      labelCost.text = string.Format(i18n.GetString(220), entityAwardRank.costValue);
    }


    // The condition panel and line hide when skillPoint is 10 or more or the cost type is 0.
    // Otherwise, once the current archivement Id reaches skillPoint, the label names the current
    // archivement and the line shows; before that it names the required archivement without the
    // line. Example: current Id 4 and skillPoint 6 names archivement 6.
    if (entityAwardRank.skillPoint >= 10 || entityAwardRank.costType == 0) {
      panelObtained.gameObject.SetActive(false);
      texLine.gameObject.SetActive(false);
    } else {
      if (ArchiveInfoManager.GetCurrentArchivement().Id >= entityAwardRank.skillPoint.Value) {
        this.labelCondition.text = string.Format(i18n.GetString(215),
          ArchiveInfoManager.GetArchivementById(ArchiveInfoManager.GetCurrentArchivement().Id).ArchiveName);
        panelObtained.gameObject.SetActive(true);
        texLine.gameObject.SetActive(true);
      } else {
        this.labelCondition.text = string.Format(i18n.GetString(215), ArchiveInfoManager.GetArchivementById(entityAwardRank.skillPoint.Value).ArchiveName);
        this.panelObtained.gameObject.SetActive(true);
        this.texLine.gameObject.SetActive(false);
      }
    }
    RefershStartButton();
    ShowMatchState(entityAwardRank.state.Value); 
    btnStart.SetDelegate(ShowDetail);
    RefreshAwardRankList();
  }
  private void ShowDetail(GameObject button) {
    delStart(null);
    
  }
	
	// Update is called once per frame
	void Update () {
    // Near means the scroll offset px lies within 500 units of this page's x. The first frame in
    // range refreshes the indicator, and frames within 5 units of centre refresh it until count
    // passes 5, so Update alone makes at most six refreshes per visit. Leaving the range cancels
    // pending UpdatePageInfo invokes and resets count.
    float pos = base.transform.localPosition.x;
    float left = pos - 500;
    float right = pos + 500;
    float px = -viewScroll.transform.localPosition.x;
    if (px >= left && px <= right) {
      if (count == 0) {
        view.UpdateIndexTip();
        count = count + 1;
      }
      if (px >= pos - 5 && px <= pos + 5 && count <= 5) {
        view.UpdateIndexTip();
        count = count + 1;
      }
    } else {
      base.CancelInvoke("UpdatePageInfo");
      count = 0;
    }
	}
  protected void UpdatePageInfo() {
    view.UpdateIndexTip();
    count++;
  }
  /// <summary>
  /// Records this page as AwardRankManager's current item before refreshing the indicator.
  /// </summary>
  public void OnFinished() {
    AwardRankManager.Instance.CurrentItem = index;
    view.UpdateIndexTip();
  }

  public void OnDragFinished() {
    view.itemGrid.GetComponent<UICenterOnChild>().Recenter();
  }
  #region override 函数块
  public override void Show() {
    if (!gameObject.activeSelf) {
      gameObject.SetActive(true);
    }
  }
  #endregion


  public void Init(GameObject viewScroll, AwardRankView view, int index,
    AbstractController controller,
    CommonController commonController,
    UIEventListener.VoidDelegate delStart) {
    this.viewScroll = viewScroll;
    this.view = view;
    this.index = index;
    this.controller = controller;
    this.commonController = commonController;
    this.entityAwardRank = AwardRankManager.Instance.GetEntityAwardRank(index);
    this.delStart=delStart;
    ShowInfo();
  }
 
  public static ItemAwardRankWidget Create(
    AwardRankView view,
    GameObject parent, int index,
    AbstractController controller,
    CommonController commonController,
    UIEventListener.VoidDelegate delStart) {
    // The page is placed 20 units down with the parent's scale and rotation; the parent's own
    // parent becomes the scroll object that Update reads.
    GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemAwardRank"));
    go.transform.parent = parent.transform;
    go.transform.localPosition = new Vector3(WIDTH * index * Constant.ratioWidth, -20, 0);
    go.transform.localScale = parent.transform.localScale;
    go.transform.localEulerAngles = parent.transform.localEulerAngles;
    go.GetComponent<ItemAwardRankWidget>()
      .Init(parent.transform.parent.gameObject, view, index, controller, commonController, delStart);
    
    return go.GetComponent<ItemAwardRankWidget>();
  }

  public EntityAwardRank AwardRankInfo {
    get { return entityAwardRank; }
  }
}
