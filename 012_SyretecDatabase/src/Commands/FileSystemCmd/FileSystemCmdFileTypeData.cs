/*
 * Answers file-system questions on the server through five commands: whether a directory or file
 * exists, the ready drives, and the subdirectories or files of one directory. Each command passes
 * its input to ServerCommandBase with a validator that has no rules, so the path is used as given.
 * The list commands return the listed directory's own info along with its children, filtered
 * through FileSystemManagement.
 */
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Database.Functions;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using System.IO;
using System.Linq;

namespace Syretec.Database.Commands.FileSystemCmd
{
    internal class ExistsDirectoryCmd : ServerCommandBase<IFileSystemPathInfo, DataBool>
    {
        public const string CMD_ID = "10304";

        public ExistsDirectoryCmd(IUACConfig uacConfig, IFileSystemPathInfo dir)
            : base(uacConfig, CMD_ID, new ParameterValidatorBase<IFileSystemPathInfo>(), dir)
        {
        }


        /// <summary>
        /// Directory.Exists returns false for a missing, inaccessible or malformed path instead of
        /// throwing, so every outcome becomes a DataBool.
        /// </summary>
        protected override DataBool ExecuteInternal()
        {
            return new DataBool(Directory.Exists(ParameterValue.Path));
        }
    }


    internal class ExistsFileCmd : ServerCommandBase<IFileSystemPathInfo, DataBool>
    {
        public const string CMD_ID = "10305";

        public ExistsFileCmd(IUACConfig uacConfig, IFileSystemPathInfo dir)
            : base(uacConfig, CMD_ID, new ParameterValidatorBase<IFileSystemPathInfo>(), dir)
        {
        }


        /// <summary>
        /// File.Exists returns false for a directory path, so a path that ExistsDirectoryCmd
        /// accepts can still yield false here.
        /// </summary>
        protected override DataBool ExecuteInternal()
        {
            return new DataBool(File.Exists(ParameterValue.Path));
        }
    }


    internal class GetDirectoriesCmd : ServerCommandBase<IFileSystemPathInfo, FileSystemDirectoryList>
    {
        public const string CMD_ID = "10302";

        public GetDirectoriesCmd(IUACConfig uacConfig, IFileSystemPathInfo dir)
            : base(uacConfig, CMD_ID, new ParameterValidatorBase<IFileSystemPathInfo>(), dir)
        {
        }


        protected override FileSystemDirectoryList ExecuteInternal()
        {
            // DirectoryInfo does not check that the path exists; GetDirectories on the next line
            // throws if it does not.
            DirectoryInfo diRoot = new DirectoryInfo(ParameterValue.Path);
            DirectoryInfo[] children = diRoot.GetDirectories();

            // Children whose attributes FileSystemManagement.AreFileAttributesAcceptable rejects
            // are dropped; the root is described unfiltered.
            var result = children.Where(c => FileSystemManagement.AreFileAttributesAcceptable(c.Attributes))
                            .Select(c => FileSystemManagement.GetDirectoryInfo(c)).ToList();

            return new FileSystemDirectoryList(FileSystemManagement.GetDirectoryInfo(diRoot), result);
        }
    }


    internal class GetDrivesCmd : ServerCommandBase<NoData, FileSystemDriveList>
    {
        public const string CMD_ID = "10301";

        public GetDrivesCmd(IUACConfig uacConfig)
            : base(uacConfig, CMD_ID, new ParameterValidatorBase<NoData>(), NoData.Instance)
        {
        }


        protected override FileSystemDriveList ExecuteInternal()
        {
            System.IO.DriveInfo[] Drives = System.IO.DriveInfo.GetDrives();
            // Drives that are not ready are skipped first, because reading details such as size or
            // label from them throws an IOException.
            var result = Drives.Where(c => c.IsReady).Select(d => FileSystemManagement.GetDriveInfo(d)).ToList();

            return new FileSystemDriveList(result);
        }
    }


    internal class GetFilesCmd : ServerCommandBase<IFileSystemPathInfo, FileSystemFileList>
    {
        public const string CMD_ID = "10303";

        public GetFilesCmd(IUACConfig uAC, IFileSystemPathInfo dir)
            : base(uAC, CMD_ID, new ParameterValidatorBase<IFileSystemPathInfo>(), dir)
        {
        }


        /// <summary>
        /// Used by ExecuteInternal below; all three timestamps are taken in UTC, and Length is the
        /// file size in bytes.
        /// </summary>
        public static FileSystemFileInfo GetFileInfo(FileInfo fi)
        {
            return new FileSystemFileInfo(fi.Name, fi.FullName, fi.CreationTimeUtc, fi.LastWriteTimeUtc,
                fi.LastAccessTimeUtc, fi.Length);
        }


        protected override FileSystemFileList ExecuteInternal()
        {
            DirectoryInfo diRoot = new DirectoryInfo(ParameterValue.Path);
            System.IO.FileInfo[] children = diRoot.GetFiles();

            // Uses the same attribute filter as GetDirectoriesCmd, so both listings hide the same
            // kinds of entries.
            var result = children.Where(f => FileSystemManagement.AreFileAttributesAcceptable(f.Attributes))
                            .Select(f => GetFileInfo(f)).ToList();

            return new FileSystemFileList(FileSystemManagement.GetDirectoryInfo(diRoot), result);
        }
    }

}
