namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity person.
    /// </summary>
    public interface IDEL_PersonDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
