using UnityEngine;

/// <summary>
/// The tab bar of ViewOnline: skill, wealth, level and exam tabs in ViewOnline.TabEnum order. Only
/// the selected tab is active; its button is marked (imgFG) and takes no click.
/// </summary>
public class TabWidget : MonoBehaviour
{
	public LabelButtonWidget btnSkill;
	public LabelButtonWidget btnWealth;
	public LabelButtonWidget btnLevel;
	public LabelButtonWidget btnExam;

	public TabSkill tblSkill;
	public TabWealth tblWealth;
	public TabRecord tblLevel;
	public TabRecord tblExam;

	private LabelButtonWidget[] mButtons;
	private TabContent[] mTabs;
	// Tabs to redraw with the new name and avatar when next selected.
	private bool[] bInvalid = new bool[4];
	private int mCurrent = -1;

	void Awake()
	{
		mButtons = new LabelButtonWidget[] { btnSkill, btnWealth, btnLevel, btnExam };
		mTabs = new TabContent[] { tblSkill, tblWealth, tblLevel, tblExam };
		btnSkill.SetLabel(261);
		btnWealth.SetLabel(266);
		btnLevel.SetLabel(610);
		btnExam.SetLabel(164);
		foreach (LabelButtonWidget button in mButtons)
			button.SetDelegate(OnTabClicked);
	}

	void Start()
	{
		Select(ViewOnline.FistTab);
	}

	void OnTabClicked(GameObject go)
	{
		Select(System.Array.IndexOf(mButtons, go.GetComponent<LabelButtonWidget>()));
	}

	private void Select(int index)
	{
		if (index == mCurrent)
			return;
		mCurrent = index;
		for (int i = 0; i < mTabs.Length; i++)
		{
			mTabs[i].gameObject.SetActive(i == index);
			mButtons[i].imgFG.gameObject.SetActive(i == index);
			mButtons[i].collider.enabled = (i != index);
		}
		if (bInvalid[index])
		{
			bInvalid[index] = false;
			mTabs[index].InvalidateData();
		}
		else
			mTabs[index].OnBottomBarClicked();
	}

	/// <summary>
	/// The player's name or avatar changed: the current tab redraws now, the others when selected.
	/// </summary>
	public void Invalidate()
	{
		for (int i = 0; i < mTabs.Length; i++)
			bInvalid[i] = (i != mCurrent);
		mTabs[mCurrent].InvalidateData();
	}
}
