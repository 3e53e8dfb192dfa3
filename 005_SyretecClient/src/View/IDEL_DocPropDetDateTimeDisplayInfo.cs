namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity date property.
    /// </summary>
    public interface IDEL_DocPropDetDateTimeDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
