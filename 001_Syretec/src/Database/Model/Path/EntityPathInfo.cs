using System;
using System.Text;

namespace Syretec.Database.Model.Path
{
  /// <summary>
  /// Beschreibt ein Element eines Nav-Property-Pfades, ausgehend von seinem Parent-Element.
  /// </summary>
  public class EntityPathInfo
  {
    private readonly string path;
    private readonly EntityPathInfo parent;


    /// <summary>
    /// Standard-Konstructor.
    /// </summary>
    /// <param name="parent">Parent-Object, innerhalb welches das durch <paramref name="path"/> definierte Child-Object erreichbar ist. Darf null sein, wenn es sich um ein Root-Element handelt.</param>
    /// <param name="path">Pfad auf ein Child-Object.</param>
    public EntityPathInfo(EntityPathInfo parent, string path)
    {
      this.parent = parent;
      this.path = path;
    }


    /// <summary>
    /// The root (parent null) adds no text of its own, so the path starts at the first child; a
    /// chain root, Adressen, Orte gives "Adressen.Orte".
    /// </summary>
    private void AppendToPath(StringBuilder sb)
    {
      if (this.parent != null)
      {
        this.parent.AppendToPath(sb);
        // No leading point before the first segment.
        if (sb.Length > 0)
          sb.Append('.');
        sb.Append(this.path);
      }
    }
    /// <summary>
    /// Gibt den zu diesem Element gehörenden Pfad zurück.
    /// </summary>
    /// <returns>Gibt den zu diesem Element gehörenden Pfad zurück.</returns>
    public string GetPath()
    {
      var sb = new StringBuilder();
      this.AppendToPath(sb);
      return sb.ToString();
    }


    /// <summary>
    /// Gibt eine leicht verständliche <c>String</c>-Repräsentation deser Instanz zurück.
    /// </summary>
    /// <returns>Eine leicht verständliche <c>String</c>-Repräsentation deser Instanz.</returns>
    public override string ToString() { return $"{this.GetType().Name}:{this.path}"; }
  }
}
