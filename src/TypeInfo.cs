/*
 * Type record whose display name is fetched through i18n from its string ID on every read.
 */
using System;

public class TypeInfo
{
  private int mId;
  // GID
  private int mGID;
  private int mNameStringId;
  
  public TypeInfo (int id, int gid, int nameStringId)
  {
    mId = id;
    mGID = gid;
    mNameStringId = nameStringId;
  }

  public int Id
  {
    get
    {
      return mId;
    }
  }
  
  public int GID
  {
    get
    {
      return mGID;
    }
  }
  
  public String TypeName
  {
    get
    {
      return i18n.GetString(mNameStringId);
    }
  }
}
