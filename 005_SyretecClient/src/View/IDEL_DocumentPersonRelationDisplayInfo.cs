namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of a document to a person.
    /// </summary>
    public interface IDEL_DocumentPersonRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
