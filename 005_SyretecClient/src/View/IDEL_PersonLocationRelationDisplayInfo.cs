namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity relation of a person to a location.
    /// </summary>
    public interface IDEL_PersonLocationRelationDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
