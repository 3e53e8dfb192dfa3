using System.Collections.Generic;

namespace Syretec.General.Communication
{
        /// <summary>
        /// Beinhaltet die Verzeichnisse eines Speicherplatzes, die abgefragt werden sollen, ob im Dateisystem vorhanden
        /// </summary>
        public class DirectoryExistenceRequestData : IDirectoryExistenceRequestData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="storageLocationId">Die Id des Speicherplatzes</param>
                /// <param name="directoryPathes">Zu prüfende Verzeichnispfade</param>
                public DirectoryExistenceRequestData(long storageLocationId,
                        IReadOnlyList<IFileSystemPathInfo> directoryPathes)
                {
                        // All paths are checked within this storage location.
                        StorageLocationID = storageLocationId;
                        // The list is stored as given, not copied; the caller must not change it
                        // afterwards.
                        DirectoryPathes = directoryPathes;
                }

                /// <summary>
                /// Die Id des Speicherplatzes
                /// </summary>
                public long StorageLocationID { get; }

                /// <summary>
                /// Zu prüfende Verzeichnispfade
                /// </summary>
                public IReadOnlyList<IFileSystemPathInfo> DirectoryPathes { get; }
        }
}
