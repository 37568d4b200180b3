using UnityEngine;

/// <summary>
/// Purchasable entry giving currency type and cost, and item type and amount; missing nullable
/// values are stored as -1.
/// </summary>
public class BuyInfo {

  // ID of the info
  private int id;

  // GID
  private int gid;

  // Name of currency being used to buy the goods
  private string name;
  
  // Type of currency being used to buy the goods
  private int typeCurrency;

  // Amount of currency being required to buy the goods
  private int currency;
  
  // Type of goods being bought
  private int typeItem;
  
  // Amount of the goods being bought
  private int item;

  // The lowest amount of item could be chosen
  private int itemLow;
  
  // description ID
  private int descId;
  
  // Name of item
  string itemName;

  // Item description
  string desc;

  // Amount of item
  int itemCount = -1;
  
  public BuyInfo () {}
  
  /// <summary>
  ///	 Constructor of BuyInfo()
  /// </summary>
  /// <param name='id'>
  /// ID of the buy information
  /// </param>
  /// <param name='gid'>
  /// SID of the buy information
  /// </param>
  /// <param name='name'>
  /// Name of currency
  /// </param>
  /// <param name='typeCurrency'>
  /// Type of currency being used to buy goods
  /// </param>
  /// <param name='currency'>
  /// Amount of currency being required to buy goods
  /// </param>
  /// <param name='typeItem'>
  /// Type of goods being bought
  /// </param>
  /// <param name='item'>
  /// Amount of goods being bought
  /// </param>
  /// <param name='descId'>
  /// Description string of goods's ID
  /// </param>
  public BuyInfo (int id, int gid, string name, int typeCurrency, int currency,
                  int typeItem, int? item, int? itemLow, int? descId) {
    this.id = id;
    this.gid = gid;
    this.name = name;
    this.typeCurrency = typeCurrency;
    this.currency = currency;
    this.typeItem = typeItem;
    // -1 marks a value left out by the caller.
    this.item = item != null ? item.Value : -1;
    this.itemLow = itemLow != null ? itemLow.Value : -1;
    this.descId = descId != null ? descId.Value : -1;
  }

  public string ItemName {
    get { return itemName; }
  }
  
  public int ItemCount {
    get { 
      // Worked out on first read and cached; item types 2 and 4 always count as 1, others take
      // item.
      if (itemCount < 0) {
        if ((typeItem == 2) || (typeItem == 4)) {
          // A later change to Item or TypeItem does not reset the cached count.
          itemCount = 1;
        } else {
          itemCount = item;
        }
      }
      return itemCount; 
    }
  }
  
  /// <summary>
  /// Gets the identifier.
  /// </summary>
  /// <value>
  /// The identifier.
  /// </value>
  public int Id {
    get {
      return id;
    }
  }
  
  /// <summary>
  /// Gets the GI.
  /// </summary>
  /// <value>
  /// The GI.
  /// </value>
  public int GID {
    get {
      return gid;
    }
  }
    
  /// <summary>
  /// Gets the name of the currency.
  /// </summary>
  /// <value>
  /// The name.
  /// </value>
  public string Name {
    get {
      return name;
    }
    set {
      name = value;
    }
  }
  
  /// <summary>
  /// Gets the type of the currency.
  /// </summary>
  /// <value>
  /// The type of the currency.
  /// </value>
  public int TypeCurrency {
    get {
      return typeCurrency;
    }
  }

  /// <summary>
  /// Gets the currency.
  /// </summary>
  /// <value>
  /// The currency.
  /// </value>
  public int Currency {
    get {
      return currency;
    }
    set {
      currency = value;
    }
  }

  /// <summary>
  /// Gets the type of the item.
  /// </summary>
  /// <value>
  /// The type of the item.
  /// </value>
  public int TypeItem {
    get {
      return typeItem;
    }
    set {
      typeItem = value;
    }
  }
  
  /// <summary>
  /// Gets the item.
  /// </summary>
  /// <value>
  /// The item.
  /// </value>
  public int Item {
    get {
      return item;
    }
    set {
      item = value;
    }
  }

  /// <summary>
  /// Gets the item low.
  /// </summary>
  /// <value>
  /// The item low.
  /// </value>
  public int ItemLow {
    get {
      return itemLow;
    }
    set {
      itemLow = value;
    }
  }

  /// <summary>
  /// Gets the description identifier.
  /// </summary>
  /// <value>
  /// The description identifier.
  /// </value>
  public int DescId {
    get {
      return descId;
    }
    set {
      descId = value;
    }
  }

  /// <summary>
  /// Gets the description.
  /// </summary>
  /// <value>
  /// The description.
  /// </value>
  public string Desc {
    get {
      return desc;
    }
    set {
      desc = value;
    }
  }
}
