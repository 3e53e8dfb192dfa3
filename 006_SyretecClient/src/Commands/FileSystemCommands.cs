/*
 * Wraps the document-management service's file-system queries (drives, directory listings, file
 * listings, and directory or file existence) as async client calls. Each public method first runs
 * EnforecAllowed with its own use-case ID, so a denied user gets a UserMessageException before any
 * server call is made. It then sends a request through UIData.ServerSession.CallServiceAsync,
 * built from the call's ApplicationEvent and session data. For path-based calls the request also
 * carries a FileSystemPathInfo wrapping the given path. A failed result is turned into an
 * exception by ThrowExceptionOnFailed before the payload is read.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.ExceptionHandling;
using Syretec.Client.Trace;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Storage;
using Syretec.General.Trace;

namespace Syretec.Client.Commands;

public static class FileSystemCommands
{
  /// <summary>
  /// Checks the command against the current user's default tenant only. It throws an AccessDenied
  /// user message when access control rejects the command and otherwise returns with no effect.
  /// </summary>
  private static void EnforecAllowed (string cmd_id)
  {
    long tenantId = UIData.ServerSession.UserAccessControl.User.DefaultTenantID;

    if (!UIData.ServerSession.UserAccessControl.IsAllowedCommand(tenantId, cmd_id))
      throw new UserMessageException(new Syretec.General.UserMessages.AccessDenied());
  }

  public static async Task<IReadOnlyList<IFileSystemDriveInfo>> GetDrivesAsync (ApplicationEvent evt)
  {
    EnforecAllowed(UseCaseId.UC_ID_10301__READ_FILE_SYSTEM_DRIVES);

    IServerResponse<IFileSystemDriveList> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IFileSystemDriveList>(
        evt,
        (s, r) => s.GetDrives(new ClientRequestBase(r.ApplicationEvent, r.SessionData)));

    // Must run before resp.Data is touched, since a failed response is surfaced here as an
    // exception instead of returning its payload.
    resp.Result.ThrowExceptionOnFailed();
    return resp.Data.Items;
  }

  public static async Task<IFileSystemDirectoryList> GetDirectoriesAsync (ApplicationEvent evt, string path)
  {
    EnforecAllowed(UseCaseId.UC_ID_10302__READ_FILE_SYSTEM_DIRECTORY);

    IServerResponse<IFileSystemDirectoryList> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IFileSystemDirectoryList>(
        evt,
        (s, r) => s.GetDirectories(
          new ClientRequest<FileSystemPathInfo>(r.ApplicationEvent, r.SessionData, new FileSystemPathInfo(path))));

    resp.Result.ThrowExceptionOnFailed();
    // Returns the whole list object, unlike GetDrivesAsync and GetFilesAsync, which return only
    // its Items.
    return resp.Data;
  }

  public static async Task<IReadOnlyList<IFileSystemFileInfo>> GetFilesAsync (ApplicationEvent evt, string path)
  {
    EnforecAllowed(UseCaseId.UC_ID_10303__READ_FILE_SYSTEM_FILES);

    IServerResponse<IFileSystemFileList> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IFileSystemFileList>(
        evt,
        (s, r) => s.GetFiles(
          new ClientRequest<FileSystemPathInfo>(r.ApplicationEvent, r.SessionData, new FileSystemPathInfo(path))));

    resp.Result.ThrowExceptionOnFailed();
    return resp.Data.Items;
  }

  public static async Task<bool> ExistsDirectoryAsync (ApplicationEvent evt, string path)
  {
    EnforecAllowed(UseCaseId.UC_ID_10304__EXISTS_DIRECTORY);

    IServerResponse<IDataBool> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IDataBool>(
        evt,
        (s, r) => s.ExistsDirectory(
          new ClientRequest<FileSystemPathInfo>(r.ApplicationEvent, r.SessionData, new FileSystemPathInfo(path))));

    resp.Result.ThrowExceptionOnFailed();
    // Unwraps the IDataBool payload into a plain bool.
    return resp.Data.Data;
  }

  public static async Task<bool> ExistsFileAsync (ApplicationEvent evt, string path)
  {
    EnforecAllowed(UseCaseId.UC_ID_10305__EXISTS_FILE);

    IServerResponse<IDataBool> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IDataBool>(
        evt,
        (s, r) => s.ExistsFile(
          new ClientRequest<FileSystemPathInfo>(r.ApplicationEvent, r.SessionData, new FileSystemPathInfo(path))));

    resp.Result.ThrowExceptionOnFailed();
    return resp.Data.Data;
  }
}
