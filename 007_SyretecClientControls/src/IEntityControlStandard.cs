namespace Syretec.Client.Controls
{
    /// <summary>
    /// Control that edits one entity set on its SCEntity property; the entity templates of the
    /// detail editors (channels, locations, evaluations) are built from such controls.
    /// </summary>
    public interface IEntityControlStandard<TEntity>
    {
        TEntity SCEntity { get; set; }
    }
}
