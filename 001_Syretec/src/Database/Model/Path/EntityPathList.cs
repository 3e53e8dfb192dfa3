using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Model.Path
{
  /// <summary>
  /// Kapselt die Logik, um aus einem Root-Entity <see cref="EntityPathInfo"/> die <see cref="EntityPathes.Pathes"/> zu ermitteln.
  /// </summary>
  /// <typeparam name="TRoot">Das Root-Entity, auf welchem die Nav-Pfad ausgewertet werden.</typeparam>
  public class EntityPathList<TRoot> where TRoot : EntityPathInfo, new()
  {
    private readonly IEnumerable<string> pathes;

    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="pathInfos">Funktionen, die das Root-Entity von <typeparamref name="TRoot"/> bekommen und daraus die Nav-Properties auslesen.</param>
    public EntityPathList(params Func<TRoot, EntityPathInfo>[] pathInfos)
    {
      // One shared root instance is given to every path function, so they all start from the same
      // root.
      var rootInfo = new TRoot();
      // ToList evaluates the functions once, here, and not again on each read of Pathes.
      pathes = pathInfos.Select(pi => pi(rootInfo).GetPath()).ToList();
    }


    #region public members
    /// <summary>
    /// Die Nav-Property-Pfade.
    /// </summary>
    public IEnumerable<string> Pathes { get { return this.pathes; } }


    /// <summary>
    /// Gibt eine <c>String</c>-Repräsentation deser Instanz zurück.
    /// </summary>
    /// <returns>Eine <c>String</c>-Repräsentation deser Instanz.</returns>
    public override string ToString()
    {
      return base.ToString();
    }
    #endregion
  }
}
