/*
 * Wraps a storage directory as one node of a tree: it copies the directory's file path and starts
 * with empty, string-keyed dictionaries of child nodes and files, which callers fill in.
 */
using System.Collections.Generic;
using Syretec.Database.Entities;

namespace Syretec.Database.Functions
{
   internal class DatabaseDirectoryInfo
   {
      public DatabaseDirectoryInfo (StorageLocationDirectory directory)
      {
         Directory      = directory;
         SubDirectories = new Dictionary<string, DatabaseDirectoryInfo> ();
         Files          = new    Dictionary<string, StorageLocationFile>();
         // The path is read once here, so a later change to directory.FilePath does not show up in
         // this node.
         FilePath       = directory.FilePath;
      }

      public string                              FilePath       { get;}
      public StorageLocationDirectory            Directory      { get;}
      public Dictionary<string, DatabaseDirectoryInfo> SubDirectories { get;}
      public Dictionary<string, StorageLocationFile>   Files          { get;}
   }
}
