using System;
using System.Collections.Generic;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Path
{
  /// <summary>
  /// Ruft eine bestitmmte Funktion für alle Entities innerhalb eines Entity-Trees auf.
  /// </summary>
  public class EntityVisitor
  {
    private readonly IEntityModel dataModel;


    public EntityVisitor(IEntityModel dataModel)
    {
      this.dataModel = dataModel;
    }


    #region public members
    /// <summary>
    /// Ruft <paramref name="visit"/> für alle Entities innerhalb von <paramref name="item"/> auf. Berücksichtigt zirkuläre Referenzen.
    /// </summary>
    /// <param name="item">Wurzel des in <paramref name="pathes"/> beschriebenen Subtrees. Darf null zein.</param>
    /// <param name="pathes">Beschreibt die Nav-Properties, die berücksichtigt werden. Darf nicht null sein.</param>
    /// <param name="visit">Wird für jedes (nicht leere) Entity innerhalb <paramref name="item"/> aufgerufen. Darf nicht null sein.</param>
    /// <param name="visitList">Wird für jedes (nicht leere) NavigationProperty-List innerhalb <paramref name="item"/> aufgerufen. Darf nicht null sein.</param>
    public void VisitAllChildren(IEntity item, EntityPathes pathes, Action<IEntityQueryType, IEntity> visit, Action<ITargetEntityList> visitList)
    {
      if (visit == null) throw new ArgumentNullException(nameof(visit));
      if (pathes == null) throw new ArgumentNullException(nameof(pathes));
      if (visitList == null) throw new ArgumentNullException(nameof(visitList));
      VisitAllChildrenRecursive(item, pathes, visit, visitList);
    }

    /// <summary>
    /// Stellt den Inhalt der Klasse als leicht verständliche <c>String</c>-Repräsentation dar.
    /// </summary>
    /// <returns>Inhalt der Klasse als leicht verständliche <c>String</c>-Repräsentation</returns>
    public override string ToString()
    {
      return $"{this.GetType().FullName} DataModel={this.dataModel}";
    }
    #endregion


    #region private methods
    /// <summary>
    /// Recursion runs only along the given paths, so a circular reference ends where the path ends;
    /// an entity reached by two paths is visited twice.
    /// </summary>
    private void VisitAllChildrenRecursive(IEntity item, EntityPathes entityPathes, Action<IEntityQueryType, IEntity> visit, Action<ITargetEntityList> visitList)
    {
      if (item == null)
        return;

      // The entity name must be known to the data model.
      var entity_info = this.dataModel.GetEntityInfo(item.EntityName);

      visit(entity_info.IdQueryType, item);

      foreach (var target in entity_info.Targets)
      {
        if (entityPathes.ContainsNeighbour(target.Name))
        {
          // Single targets are walked before list targets; a null target ends that branch through
          // the null check above.
          this.VisitAllChildrenRecursive(target.GetTarget(item), entityPathes.GetNeighbourPathes(target.Name), visit, visitList);
        }
      }
      foreach (var list_target in entity_info.TargetLists)
      {
        if (entityPathes.ContainsNeighbour(list_target.Name))
        {
          var entities = list_target.GetTargets(item);
          // visitList is called even when Items is null; only the recursion is skipped.
          visitList(entities);
          if (entities.Items != null)
          {
            var pathes = entityPathes.GetNeighbourPathes(list_target.Name);
            foreach (var entity in entities.Items)
              this.VisitAllChildrenRecursive(entity, pathes, visit, visitList);
          }
        }
      }
    }
    #endregion
  }
}
