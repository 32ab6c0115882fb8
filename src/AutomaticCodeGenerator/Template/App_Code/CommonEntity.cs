using System;

/// <summary>
/// The base of every generated entity: the key, the name and the audit values.
/// </summary>
public class CommonEntity
{
    protected int id;
    protected string name;
    protected char activeStatus;
    protected string insertedBy;
    protected string updatedBy;
    protected DateTime insertedOn;
    protected DateTime updatedOn;

    #region Properties

    public int ID
    {
        get { return id; }
        set { id = value; }
    }

    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public char ActiveStatus
    {
        get { return activeStatus; }
        set { activeStatus = value; }
    }

    public string InsertedBy
    {
        get { return insertedBy; }
        set { insertedBy = value; }
    }

    #endregion
}
