using Syretec.General.Trace;

namespace Syretec.Database.Functions
{
    /// <summary>
    /// Translations of entity names, which a deleted item may point at through its NameID.
    /// </summary>
    public static class DBTranslationManagement
    {
        /// <summary>
        /// Removes the translation <paramref name="nameId"/> when its deleted item is deleted for
        /// good. This database keeps no translation table (the recycle bin entries this server
        /// writes carry no NameID), so there is nothing to remove; the call is traced.
        /// </summary>
        public static void RemoveTranslation(ApplicationEvent evt, IDbContainerDefault db, long nameId)
        {
            Tracer.Instance.TraceInfo(evt, new TraceMethodRef(typeof(DBTranslationManagement), nameof(RemoveTranslation)),
                                      "Übersetzung {0}: keine Übersetzungstabelle in der Datenbank", nameId);
        }
    }
}
