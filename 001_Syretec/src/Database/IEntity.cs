using System;

namespace Syretec.Database {
   /// <summary>
   /// Gemeinsame Felder aller Datenbank-Entities; jede Entity-Klasse implementiert sie über ihr
   /// I&lt;Entity&gt;-Interface
   /// </summary>
   public interface IEntity {
      /// <summary>
      /// Name des Entity-Typs (z.B. "Category"), über den der Entity-Descriptor und die
      /// Entity-Infos des Modells gefunden werden
      /// </summary>
      string EntityName { get; }

      /// <summary>
      /// Primärschlüssel
      /// </summary>
      long ID { get; set; }

      /// <summary>
      /// ID des Mandanten, dem die Entity gehört
      /// </summary>
      long TenantID { get; set; }

      /// <summary>
      /// Zeitpunkt der Erstellung
      /// </summary>
      DateTime DateCreate { get; set; }

      /// <summary>
      /// Zeitpunkt der letzten Änderung
      /// </summary>
      DateTime DateModify { get; set; }

      /// <summary>
      /// Versionszähler der Zeile für die Erkennung gleichzeitiger Änderungen
      /// </summary>
      long RowVersion { get; set; }
   }
}
