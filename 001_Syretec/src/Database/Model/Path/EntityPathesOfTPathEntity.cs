using System;

namespace Syretec.Database.Model.Path
{
  /// <inheritdoc cref="EntityPathes"/>
  /// <remarks>Diese Klasse hat statt des <c>Pathes</c>-Properties einen Constructor, dem statt der Pfadangaben als <c>String</c> typisierten <see cref="EntityPathInfo"/>-Objekten.</remarks>
  /// <typeparam name="TPathEntity">Typ der <see cref="EntityPathInfo"/>s aus welchen der <see cref="EntityPathes"/> entsteht.</typeparam>
  public class EntityPathes<TPathEntity> : EntityPathes
    where TPathEntity : EntityPathInfo, new()
  {
    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="pathInfos">Nav-Properties, welche in einer Entity inkludiert werden sollen.</param>
    public EntityPathes(params Func<TPathEntity, EntityPathInfo>[] pathInfos)
      : base(new EntityPathList<TPathEntity>(pathInfos).Pathes)
    {
    }
  }
}
