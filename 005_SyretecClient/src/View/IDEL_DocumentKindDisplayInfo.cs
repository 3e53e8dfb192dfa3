namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of the entity document kind.
    /// </summary>
    public interface IDEL_DocumentKindDisplayInfo : IEntityDisplayInfoDel
    {
    }
}
