namespace Syretec.General.Communication
{
    /// <summary>
    /// Kind of a list as the tables take it in SCListType (the list flavor of the display info).
    /// </summary>
    public enum ListType
    {
        Normal = 0,
    }
}
