using UnityEngine;

/// <summary>
/// One paint swatch of the garage (paint #index of the current car). A click puts the paint on
/// the car; the selected swatch shows its buy button while the paint is locked. The swatches stand
/// in a row centred on their container that opens after the selected one, making room for its
/// buy button.
/// </summary>
public class ItemPaintWidget : AbstractWidget
{
	private const float SPACING = 120f;
	private const float GAP_BUY = 160f;

	public UILabel labelName;
	public GameObject imgLock;
	public LabelButtonWidget btnBuy;

	private AbstractController controller;
	private PaintInfo paintInfo;
	private int index;
	private int count;
	private UIEventListener.VoidDelegate delChangePaint;
	private UIEventListener.VoidDelegate delResetBuyBtn;

	public void Init(AbstractController controller, int index, int count, UIEventListener.VoidDelegate delChangePaint, UIEventListener.VoidDelegate delResetBuyBtn)
	{
		this.controller = controller;
		this.paintInfo = CarInfoManager.GetCurrentCarInfo().PaintArray[index];
		this.index = index;
		this.count = count;
		this.delChangePaint = delChangePaint;
		this.delResetBuyBtn = delResetBuyBtn;

		UIEventListener.Get(gameObject).onClick = Select;
		btnBuy.SetDelegate(Buy);
		// Price as on the garage's unlock buttons: RMB in yuan (cents / 100), coins as they are.
		if (paintInfo.ShopInfo.PharseType.Id == TypeInfoData.TYPE_RMB)
		{
			btnBuy.SetLabel(string.Format(i18n.GetString(481), paintInfo.ShopInfo.PharseCurrency / 100));
		}
		else
		{
			btnBuy.SetLabel(paintInfo.ShopInfo.PharseCurrency.ToString());
		}
		UpdateInfo();
	}

	public void UpdateInfo()
	{
		labelName.text = paintInfo.Name;
		imgLock.SetActive(paintInfo.IsLocked);
		if (!paintInfo.IsLocked)
		{
			HideBuyBtn();
		}
	}

	public void ShowBuyBtn()
	{
		btnBuy.gameObject.SetActive(paintInfo.IsLocked);
	}

	public void HideBuyBtn()
	{
		btnBuy.gameObject.SetActive(false);
	}

	/// <summary>
	/// Swatches up to the selected one move half a gap to the left of their place in the row.
	/// </summary>
	public void MoveBack()
	{
		transform.localPosition = new Vector3((PosX - GAP_BUY * 0.5f) * Constant.ratioWidth, 0f, 0f);
	}

	/// <summary>
	/// Swatches after the selected one move half a gap to the right.
	/// </summary>
	public void MoveForward()
	{
		transform.localPosition = new Vector3((PosX + GAP_BUY * 0.5f) * Constant.ratioWidth, 0f, 0f);
	}

	private float PosX
	{
		get { return (index - (count - 1) * 0.5f) * SPACING; }
	}

	/// <summary>
	/// Puts the paint on the car, even a locked one (the garage falls back to paint 0 when the
	/// panel closes on a paint that was not bought).
	/// </summary>
	private void Select(GameObject go)
	{
		CarInfoManager.GetCurrentCarInfo().ChangePaint(index);
		delChangePaint(gameObject);
		delResetBuyBtn(gameObject);
	}

	private void Buy(GameObject go)
	{
		BuyInfoModel.Buy(paintInfo.ShopInfo.BuyInfo, controller, BuySuccess, null, false);
	}

	/// <summary>
	/// BuyInfoModel takes the price; the paint itself is granted here.
	/// </summary>
	private void BuySuccess(string msg)
	{
		paintInfo.Unlock();
		if (msg != null)
		{
			ToastWidget.Toast(msg);
		}
		NewTitleBarInfoWidget.UpdateDataAfterGetReward();
		UpdateInfo();
		delResetBuyBtn(gameObject);
	}

	public static ItemPaintWidget Create(GameObject parent, AbstractController controller, int index, int count, UIEventListener.VoidDelegate delChangePaint, UIEventListener.VoidDelegate delResetBuyBtn)
	{
		GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemPaint"));
		go.name = "ItemPaint" + index;
		go.transform.parent = parent.transform;
		go.transform.localScale = Vector3.one;

		ItemPaintWidget item = go.GetComponent<ItemPaintWidget>();
		item.Init(controller, index, count, delChangePaint, delResetBuyBtn);
		return item;
	}
}
