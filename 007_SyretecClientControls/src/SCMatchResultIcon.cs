/*
 * Icon that maps StorageLocationFileSystemMatchResult values to icon descriptors for SCValueIcon.
 * The three named results each return one static descriptor shared by all instances; anything else
 * yields null.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Resources;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
  public class SCMatchResultIcon : SCValueIcon
  {
    /// <summary>
    /// Returns null for values of other types and for any result value outside the three handled
    /// cases.
    /// </summary>
    protected override IGenericDescriptor GetValueDescriptor(object val)
    {
      if (val is StorageLocationFileSystemMatchResult)
      {
        switch ((StorageLocationFileSystemMatchResult)val)
        {
          case StorageLocationFileSystemMatchResult.Match:
            return descMatch;

          case StorageLocationFileSystemMatchResult.NotInStorageLocation:
            return descNoStorageLocation;

          case StorageLocationFileSystemMatchResult.NotInFileSystem:
            return descNoFileSystem;
        }
      }

      return null;
    }

    /// <summary>
    /// Created once per type and shared by every icon instance, pairing an icon key with its
    /// message object.
    /// </summary>
    private static readonly IGenericDescriptor descMatch = new GenericDescriptor(DocMgmtIconKeys.MatchOk, new EnumMatchOk());
    private static readonly IGenericDescriptor descNoFileSystem = new GenericDescriptor(DocMgmtIconKeys.MatchNotInFileSystem, new EnumMatchNoFileSystem());
    private static readonly IGenericDescriptor descNoStorageLocation = new GenericDescriptor(DocMgmtIconKeys.MatchNotInStorageLocation, new EnumMatchNoStorageLocation());
  }
}
