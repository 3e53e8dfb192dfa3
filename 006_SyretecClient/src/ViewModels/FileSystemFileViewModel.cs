/*
 * Observable holder for one file's name, full path, three timestamps and size. The copying
 * constructor writes the fields directly and raises no change notifications. Update writes through
 * the properties, so bound views receive the new values while the instance stays the same.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using System;

namespace Syretec.Client.ViewModels
{
    public class FileSystemFileViewModel : SimpleObservable, IFileSystemFileInfo
    {
        private string name;
        private string fullName;
        private DateTime dateCreate;
        private DateTime dateModify;
        private DateTime dateAccess;
        private long sizeBytes;

        /// <summary>
        /// Leaves name and fullName null until Update or the setters assign them.
        /// </summary>
        public FileSystemFileViewModel()
        {
        }

        public FileSystemFileViewModel(IFileSystemFileInfo info)
        {
            this.name = info.Name;
            this.fullName = info.FullName;
            this.dateCreate = info.DateCreate;
            this.dateModify = info.DateModify;
            this.dateAccess = info.DateAccess;
            this.sizeBytes = info.SizeBytes;
        }

        /// <summary>
        /// Refreshes an existing instance in place; each value goes through SetPropertyValue in
        /// turn instead of the instance being replaced.
        /// </summary>
        public void Update(IFileSystemFileInfo info)
		{
            this.Name = info.Name;
            this.FullName = info.FullName;
            this.DateCreate = info.DateCreate;
            this.DateModify = info.DateModify;
            this.DateAccess = info.DateAccess;
            this.SizeBytes = info.SizeBytes;
        }

        public string Name
        {
            get { return this.name; }
            set { SetPropertyValue(ref this.name, value); }
        }

        public string FullName
        {
            get { return this.fullName; }
            set { SetPropertyValue(ref this.fullName, value); }
        }

        public DateTime DateCreate
        {
            get { return this.dateCreate; }
            set { SetPropertyValue(ref this.dateCreate, value); }
        }

        public DateTime DateModify
        {
            get { return this.dateModify; }
            set { SetPropertyValue(ref this.dateModify, value); }
        }

        public DateTime DateAccess
        {
            get { return this.dateAccess; }
            set { SetPropertyValue(ref this.dateAccess, value); }
        }

        public long SizeBytes
        {
            get { return this.sizeBytes; }
            set { SetPropertyValue(ref this.sizeBytes, value); }
        }
    }
}
