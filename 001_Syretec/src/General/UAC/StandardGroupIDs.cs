/*
 * Fixed string IDs for the standard access-control groups and the general module, for comparing
 * with group and module info IDs.
 */
namespace Syretec.General.UAC {
   /// <summary>
   /// Standard-Gruppen-ID's
   /// </summary>
   public static class StandardUACGroupIDs {
      public const string Connection = @"Connection";
      public const string Base = @"Base";
   }

   /// <summary>
   /// Standard-Module-ID's
   /// </summary>
   public static class StandardUACModuleIDs {
      public const string General = @"General";
   }
}
