namespace Syretec.General.Collections {
   /// <summary>
   /// Factory welche TBaseItem nach TItem konvertieren kann
   /// </summary>
   /// <typeparam name="TItem">Haupt-Item-Typ</typeparam>
   /// <typeparam name="TBaseItem">Typ der verwendeten Liste welche als Datenlieferant verwendet wird</typeparam>
   public interface IDerivedItemFactory<out TItem,in TBaseItem> {
      /// <summary>
      /// Instanz von TItem aus TBaseItem instanzieren
      /// </summary>
      /// <param name="baseItem">Basis-Instanz</param>
      /// <returns>Konvertierte Instanz für sie Liste falls sie in der Liste erscheinen soll, null für nicht in der Liste erscheinen</returns>
      TItem CreateDerivedItem (TBaseItem baseItem);
   }
}
