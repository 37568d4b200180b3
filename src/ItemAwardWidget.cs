/*
 * Builds one row of an award list from the ItemAward prefab, stacked 30 units lower per index
 * under the parent. ShowInfo shapes the row by destroying the parts it does not need rather than
 * hiding them, so a row is configured once.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemAwardWidget : AbstractWidget
{
    #region 控件块
    public List<GameObject> medalList;
    public GameObject imgRecord;
    public UILabel labelCondition;
    public UISprite imgAward;
    public UILabel labelAward;
    public GameObject imgTreasure;
    public UILabel labelTreasure;
    #endregion
    // Use this for initialization
    public override void Start()
    {
        base.Start();
    }
    /// <summary>
    /// A positive countMedal removes the record image and destroys the first Count - countMedal
    /// medals, keeping countMedal of them; with three medals and countMedal 1, medals 0 and 1 go.
    /// Zero or less destroys every medal and the treasure parts and turns the condition text red.
    /// </summary>
    public void ShowInfo(int countMedal, string conditionShow, int award, int countTreasure)
    {
        if (countMedal > 0)
        {
            Destroy(imgRecord);
            for (int i = 0; i < medalList.Count - countMedal; i++)
            {
                Destroy(medalList[i]);
            }
            labelCondition.text = conditionShow;
        }
        else
        {
            foreach (var item in medalList)
            {
                Destroy(item);
            }
            labelCondition.color = new Color(1, 0, 0);
            Destroy(imgTreasure);
            Destroy(labelTreasure.gameObject);
        }
    }

    public static void Create(GameObject parent, int index, int countMedal, string conditionShow, int award, int countTreasure)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemAward"));
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(0, -30 * index, 0);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        go.GetComponent<ItemAwardWidget>().ShowInfo(countMedal, conditionShow, award, countTreasure);
    }
    /// <summary>
    /// Passes -1 so the row takes the branch without medals or treasure.
    /// </summary>
    public static void Create4Break(GameObject parent, int index, int award)
    {
        GameObject go = (GameObject)GameObject.Instantiate(Resources.Load("Prefab/Component/ItemAward"));
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(0, -30 * index, 0);
        go.transform.localScale = parent.transform.localScale;
        go.transform.localEulerAngles = parent.transform.localEulerAngles;

        go.GetComponent<ItemAwardWidget>().ShowInfo(-1, null, award, -1);
    }

    public static void Create(GameObject parent, LevelInfo info)
    {

    }
}
