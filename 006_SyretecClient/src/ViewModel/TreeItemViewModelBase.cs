namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// State of a node of a tree that the tree view shows and changes: whether it is checked,
    /// selected or expanded. A null check state stands for a node whose children are checked in
    /// part.
    /// </summary>
    public abstract class TreeItemViewModelBase : SimpleObservable
    {
        private bool? isChecked = false;
        private bool isSelected;
        private bool isExpanded;

        public bool? IsChecked
        {
            get { return isChecked; }
            set { SetPropertyValue(ref isChecked, value); }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set { SetPropertyValue(ref isSelected, value); }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set { SetPropertyValue(ref isExpanded, value); }
        }
    }
}
