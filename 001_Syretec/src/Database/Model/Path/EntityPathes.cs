/*
 * Turns dotted navigation paths into a tree. The first segment of each path becomes a neighbour
 * key. The remainders collected under that key build that neighbour's child EntityPathes
 * recursively. Empty and duplicate paths are skipped. Callers check ContainsNeighbour before
 * GetNeighbourPathes, because the latter indexes the dictionary directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Model.Path
{
  /// <summary>
  /// Beschreibt, welche nav-Properties in einem Entity behandelt werden sollten.
  /// </summary>
  public class EntityPathes
  {
    private readonly HashSet<string> pathList;
    private readonly Dictionary<string, EntityPathes> neighbours;


    /// <summary>
    /// Leere Instanz, welche keinerlei Nav-Property-Pfade beinhaltet.
    /// </summary>
    public static EntityPathes Empty { get { return empty; } }
    static readonly EntityPathes empty = new EntityPathes();


    /// <summary>
    /// Splits at the first dot, so "Adressen.Orte.Plz" gives neighbour "Adressen" and remainder
    /// "Orte.Plz", and "Konto" gives only a neighbour. "Adressen." leaves the remainder null, and a
    /// leading dot leaves both null, so such a path is stored but adds no neighbour.
    /// </summary>
    private static void SplitNeighbourRemainder(string path, out string neighbour, out string remainder)
    {
      var indexOfFirstPoint = path.IndexOf('.');
      neighbour = null;
      remainder = null;

      // Path does not contain a point(.)
      if (indexOfFirstPoint < 0)
      {
        neighbour = path;
      }
      else if (indexOfFirstPoint > 0)
      {
        neighbour = path.Substring(0, indexOfFirstPoint);
        if ((indexOfFirstPoint + 1) < path.Length)
          remainder = path.Substring(indexOfFirstPoint + 1);
      }
    }

    private static void AddNeighbourRemainder(Dictionary<string, HashSet<string>> neighbours, string neighbour, string remainder)
    {
      if (String.IsNullOrEmpty(neighbour))
        return;

      HashSet<string> remainder_list;
      // A neighbour is registered even without a remainder, so "Adressen" alone yields a child
      // with no paths, and ContainsNeighbour still returns true for it.
      if (!neighbours.TryGetValue(neighbour, out remainder_list))
      {
        remainder_list = new HashSet<string>();
        neighbours.Add(neighbour, remainder_list);
      }
      if (!String.IsNullOrEmpty(remainder))
        remainder_list.Add(remainder);
    }


    /// <summary>
    /// Standard-Constructor.
    /// </summary>
    /// <param name="pathes">Liste aller Pfade. Beispiele: <c>Adressen</c>, <c>Adressen.Orte</c>, <c>Konto.Buchungen</c>.</param>
    public EntityPathes(IEnumerable<string> pathes)
    {
      this.pathList = new HashSet<string>();
      this.neighbours = new Dictionary<string, EntityPathes>();

      // Remainders are grouped per neighbour first, so each child is built once from all of its
      // sub-paths.
      var neighbours = new Dictionary<string, HashSet<string>>();
      if (pathes != null)
      {
        foreach (var path in pathes)
        {
          if (String.IsNullOrEmpty(path))
            continue;
          if (this.pathList.Contains(path))
            continue;
          this.pathList.Add(path);

          string first_neighbour;
          string next_path;
          SplitNeighbourRemainder(path, out first_neighbour, out next_path);
          AddNeighbourRemainder(neighbours, first_neighbour, next_path);
        }

        // For "Adressen", "Adressen.Orte" and "Konto.Buchungen" this creates the child Adressen
        // with {"Orte"} and the child Konto with {"Buchungen"}. Recursion ends at children whose
        // remainder set is empty.
        foreach (var neighbour in neighbours)
          this.neighbours.Add(neighbour.Key, new EntityPathes(neighbour.Value));
      }
    }

    /// <inheritdoc cref="EntityPathes(IEnumerable{string})"/>
    public EntityPathes()
      : this(null)
    {
    }


    #region public members
    /// <summary>
    /// Liste aller Pfade. Beispiele: <c>Adressen</c>, <c>Adressen.Orte</c>, <c>Konto.Buchungen</c>.
    /// </summary>
    public IEnumerable<string> Pathes { get { return this.pathList; } }


    public bool ContainsNeighbour(string neighbour)
    {
      return this.neighbours.ContainsKey(neighbour);
    }

    /// <summary>
    /// Throws KeyNotFoundException for a neighbour that is not present.
    /// </summary>
    public EntityPathes GetNeighbourPathes(string neighbour)
    {
      return this.neighbours[neighbour];
    }


    /// <summary>
    /// Stellt den Inhalt der Klasse als leicht verständliche <c>String</c>-Repräsentation dar.
    /// </summary>
    /// <returns>Inhalt der Klasse als leicht verständliche <c>String</c>-Repräsentation</returns>
    public override String ToString()
    {
      return $"{nameof(EntityPathes)}: {string.Join(", ", this.pathList)}";
    }
    #endregion
  }
}
