using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// The StandardIconKeys class represents a set of property accessors for component resource keys that
    /// identify images in the client's standard icon library.
    /// </summary>
    public static class StandardIconKeys
    {
        /// <summary>
        /// Every key in this class is built with this type as its anchor. WPF compares two
        /// ComponentResourceKey values by both the anchor type and the resource id. The anchor type
        /// also decides which assembly's theme dictionary is searched for the resource. Because of
        /// this, the XAML entries must declare their keys with this same type and exactly the same
        /// id string, for example {ComponentResourceKey TypeInTargetAssembly=..., ResourceId=Add}.
        /// If either side differs, the lookup fails even though the ids match. The id strings are
        /// independent of the property names, so renaming a property keeps existing XAML working.
        /// Changing an id string, however, breaks every dictionary entry that uses the old text.
        /// The keys are created once when the type is first initialised, and each getter returns
        /// that same instance every time.
        /// </summary>
        private static readonly Type ThisClass = typeof(StandardIconKeys);

        /// <summary>
        /// The key identifying an image representing addition functionality
        /// </summary>
        public static ComponentResourceKey Add { get; } =
            new ComponentResourceKey(ThisClass, "Add");

        /// <summary>
        /// The key identifying an image representing an address
        /// </summary>
        public static ComponentResourceKey Address { get; } =
            new ComponentResourceKey(ThisClass, "Address");

        /// <summary>
        /// The key identifying an image representing a person with administrator privileges
        /// </summary>
        public static ComponentResourceKey Admin { get; } =
            new ComponentResourceKey(ThisClass, "Admin");

        /// <summary>
        /// The key identifying an image representing centered alignment
        /// </summary>
        public static ComponentResourceKey AlignCenter { get; } =
            new ComponentResourceKey(ThisClass, "AlignCenter");

        /// <summary>
        /// The key identifying an image representing distributed alignment
        /// </summary>
        public static ComponentResourceKey AlignDistribute { get; } =
            new ComponentResourceKey(ThisClass, "AlignDistribute");

        /// <summary>
        /// The key identifying an image representing grid alignment
        /// </summary>
        public static ComponentResourceKey AlignGrid { get; } =
            new ComponentResourceKey(ThisClass, "AlignGrid");

        /// <summary>
        /// The key identifying an image representing horizontal bottom alignment
        /// </summary>
        public static ComponentResourceKey AlignHorizontalBottom { get; } =
            new ComponentResourceKey(ThisClass, "AlignHorizontalBottom");

        /// <summary>
        /// The key identifying an image representing horizontal center alignment
        /// </summary>
        public static ComponentResourceKey AlignHorizontalCenter { get; } =
            new ComponentResourceKey(ThisClass, "AlignHorizontalCenter");

        /// <summary>
        /// The key identifying an image representing horizontal top alignment
        /// </summary>
        public static ComponentResourceKey AlignHorizontalTop { get; } =
            new ComponentResourceKey(ThisClass, "AlignHorizontalTop");

        /// <summary>
        /// The key identifying an image representing justified alignment
        /// </summary>
        public static ComponentResourceKey AlignJustify { get; } =
            new ComponentResourceKey(ThisClass, "AlignJustify");

        /// <summary>
        /// The key identifying an image representing left alignment
        /// </summary>
        public static ComponentResourceKey AlignLeft { get; } =
            new ComponentResourceKey(ThisClass, "AlignLeft");

        /// <summary>
        /// The key identifying an image representing right alignment
        /// </summary>
        public static ComponentResourceKey AlignRight { get; } =
            new ComponentResourceKey(ThisClass, "AlignRight");

        /// <summary>
        /// The key identifying an image representing vertical center alignment
        /// </summary>
        public static ComponentResourceKey AlignVerticalCenter { get; } =
            new ComponentResourceKey(ThisClass, "AlignVerticalCenter");

        /// <summary>
        /// The key identifying an image representing vertical left alignment
        /// </summary>
        public static ComponentResourceKey AlignVerticalLeft { get; } =
            new ComponentResourceKey(ThisClass, "AlignVerticalLeft");

        /// <summary>
        /// The key identifying an image representing vertical right alignment
        /// </summary>
        public static ComponentResourceKey AlignVerticalRight { get; } =
            new ComponentResourceKey(ThisClass, "AlignVerticalRight");

        /// <summary>
        /// The key identifying an image representing down arrow
        /// </summary>
        public static ComponentResourceKey ArrowDown { get; } =
            new ComponentResourceKey(ThisClass, "ArrowDown");

        /// <summary>
        /// The key identifying an image representing left arrow
        /// </summary>
        public static ComponentResourceKey ArrowLeft { get; } =
            new ComponentResourceKey(ThisClass, "ArrowLeft");

        /// <summary>
        /// The key identifying an image representing right arrow
        /// </summary>
        public static ComponentResourceKey ArrowRight { get; } =
            new ComponentResourceKey(ThisClass, "ArrowRight");

        /// <summary>
        /// The key identifying an image representing up arrow
        /// </summary>
        public static ComponentResourceKey ArrowUp { get; } =
            new ComponentResourceKey(ThisClass, "ArrowUp");

        /// <summary>
        /// The key identifying an image representing a prohibited entry
        /// </summary>
        public static ComponentResourceKey Blocked { get; } =
            new ComponentResourceKey(ThisClass, "Blocked");

        /// <summary>
        /// The key identifying an image representing categories of any kind
        /// </summary>
        public static ComponentResourceKey Category { get; } =
            new ComponentResourceKey(ThisClass, "Category");

        /// <summary>
        /// The key identifying an image representing the deletion of categories of any kind
        /// </summary>
        public static ComponentResourceKey CategoryDelete { get; } =
            new ComponentResourceKey(ThisClass, "CategoryDelete");

        /// <summary>
        /// The key identifying an image representing the creation of categories of any kind
        /// </summary>
        public static ComponentResourceKey CategoryCreate { get; } =
            new ComponentResourceKey(ThisClass, "CategoryCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of categories of any kind
        /// </summary>
        public static ComponentResourceKey CategoryRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "CategoryRecycleBin");

        /// <summary>
        /// The key identifying an image representing the selection of categories of any kind
        /// </summary>
        public static ComponentResourceKey CategoryList { get; } =
            new ComponentResourceKey(ThisClass, "CategoryList");

        /// <summary>
        /// The key identifying an image representing a connected state
        /// </summary>
        public static ComponentResourceKey Connected { get; } =
            new ComponentResourceKey(ThisClass, "Connected");

        /// <summary>
        /// The key identifying an image representing a connection
        /// </summary>
        public static ComponentResourceKey Connection { get; } =
            new ComponentResourceKey(ThisClass, "Connection");

        /// <summary>
        /// The key identifying an image representing the deletion of connections
        /// </summary>
        public static ComponentResourceKey ConnectionDelete { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionDelete");

        /// <summary>
        /// The key identifying an image representing a list of connections
        /// </summary>
        public static ComponentResourceKey ConnectionList { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionList");

        /// <summary>
        /// The key identifying an image representing the creation of connections
        /// </summary>
        public static ComponentResourceKey ConnectionCreate { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of connections
        /// </summary>
        public static ComponentResourceKey ConnectionRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionRecycleBin");

        /// <summary>
        /// The key identifying an image representing a connection type
        /// </summary>
        public static ComponentResourceKey ConnectionType { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionType");

        /// <summary>
        /// The key identifying an image representing the deletion of connection types
        /// </summary>
        public static ComponentResourceKey ConnectionTypeDelete { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionTypeDelete");

        /// <summary>
        /// The key identifying an image representing a list of connection types
        /// </summary>
        public static ComponentResourceKey ConnectionTypeList { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionTypeList");

        /// <summary>
        /// The key identifying an image representing the creation of connection types
        /// </summary>
        public static ComponentResourceKey ConnectionTypeCreate { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionTypeCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of connection types
        /// </summary>
        public static ComponentResourceKey ConnectionTypeRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "ConnectionTypeRecycleBin");

        /// <summary>
        /// The key identifying an image representing the fact that something connects network types
        /// </summary>
        public static ComponentResourceKey ConnectsNetworkTypes { get; } =
            new ComponentResourceKey(ThisClass, "ConnectsNetworkTypes");

        /// <summary>
        /// The key identifying an image representing a CD drive
        /// </summary>
        public static ComponentResourceKey CdDrive { get; } =
            new ComponentResourceKey(ThisClass, "CdDrive");

        /// <summary>
        /// The key identifying an image representing a checkbox
        /// </summary>
        public static ComponentResourceKey CheckBox { get; } =
            new ComponentResourceKey(ThisClass, "CheckBox");

        /// <summary>
        /// The key identifying an image representing a console
        /// </summary>
        public static ComponentResourceKey Console { get; } =
            new ComponentResourceKey(ThisClass, "Console");

        /// <summary>
        /// The key identifying an image representing a date
        /// </summary>
        public static ComponentResourceKey Date { get; } =
            new ComponentResourceKey(ThisClass, "Date");

        /// <summary>
        /// The key identifying an image representing the deletion of dates
        /// </summary>
        public static ComponentResourceKey DateDelete { get; } =
            new ComponentResourceKey(ThisClass, "DateDelete");

        /// <summary>
        /// The key identifying an image representing the creation of dates
        /// </summary>
        public static ComponentResourceKey DateCreate { get; } =
            new ComponentResourceKey(ThisClass, "DateCreate");

        /// <summary>
        /// The key identifying an image representing a list of dates
        /// </summary>
        public static ComponentResourceKey DateList { get; } =
            new ComponentResourceKey(ThisClass, "DateList");

        /// <summary>
        /// The key identifying an image representing the recycling of dates
        /// </summary>
        public static ComponentResourceKey DateRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DateRecycleBin");

        /// <summary>
        /// The key identifying an image representing deletion
        /// </summary>
        public static ComponentResourceKey Delete { get; } =
            new ComponentResourceKey(ThisClass, "Delete");

        /// <summary>
        /// The key identifying an image representing deletion of all
        /// </summary>
        public static ComponentResourceKey DeleteAll { get; } =
            new ComponentResourceKey(ThisClass, "DeleteAll");

        /// <summary>
        /// The key identifying an image representing red deletion
        /// </summary>
        public static ComponentResourceKey DeleteRed { get; } =
            new ComponentResourceKey(ThisClass, "DeleteRed");

        /// <summary>
        /// The key identifying an image representing detail
        /// </summary>
        public static ComponentResourceKey Detail { get; } =
            new ComponentResourceKey(ThisClass, "Detail");

        /// <summary>
        /// The key identifying an image representing detail off
        /// </summary>
        public static ComponentResourceKey DetailOff { get; } =
            new ComponentResourceKey(ThisClass, "DetailOff");

        /// <summary>
        /// The key identifying an image representing a device
        /// </summary>
        public static ComponentResourceKey Device { get; } =
            new ComponentResourceKey(ThisClass, "Device");

        /// <summary>
        /// The key identifying an image representing the deletion of devices
        /// </summary>
        public static ComponentResourceKey DeviceDelete { get; } =
            new ComponentResourceKey(ThisClass, "DeviceDelete");

        /// <summary>
        /// The key identifying an image representing a list of devices
        /// </summary>
        public static ComponentResourceKey DeviceList { get; } =
            new ComponentResourceKey(ThisClass, "DeviceList");

        /// <summary>
        /// The key identifying an image representing the creation of devices
        /// </summary>
        public static ComponentResourceKey DeviceCreate { get; } =
            new ComponentResourceKey(ThisClass, "DeviceCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of devices
        /// </summary>
        public static ComponentResourceKey DeviceRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DeviceRecycleBin");

        /// <summary>
        /// The key identifying an image representing a device figure
        /// </summary>
        public static ComponentResourceKey DeviceFigure { get; } =
            new ComponentResourceKey(ThisClass, "DeviceFigure");

        /// <summary>
        /// The key identifying an image representing the deletion of device figures
        /// </summary>
        public static ComponentResourceKey DeviceFigureDelete { get; } =
            new ComponentResourceKey(ThisClass, "DeviceFigureDelete");

        /// <summary>
        /// The key identifying an image representing a list of device figures
        /// </summary>
        public static ComponentResourceKey DeviceFigureList { get; } =
            new ComponentResourceKey(ThisClass, "DeviceFigureList");

        /// <summary>
        /// The key identifying an image representing the creation of device figures
        /// </summary>
        public static ComponentResourceKey DeviceFigureCreate { get; } =
            new ComponentResourceKey(ThisClass, "DeviceFigureCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of device figures
        /// </summary>
        public static ComponentResourceKey DeviceFigureRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DeviceFigureRecycleBin");

        /// <summary>
        /// The key identifying an image representing a device presentation
        /// </summary>
        public static ComponentResourceKey DevicePresentation { get; } =
            new ComponentResourceKey(ThisClass, "DevicePresentation");

        /// <summary>
        /// The key identifying an image representing the deletion of device presentations
        /// </summary>
        public static ComponentResourceKey DevicePresentationDelete { get; } =
            new ComponentResourceKey(ThisClass, "DevicePresentationDelete");

        /// <summary>
        /// The key identifying an image representing a list of device presentations
        /// </summary>
        public static ComponentResourceKey DevicePresentationList { get; } =
            new ComponentResourceKey(ThisClass, "DevicePresentationList");

        /// <summary>
        /// The key identifying an image representing the creation of device presentations
        /// </summary>
        public static ComponentResourceKey DevicePresentationCreate { get; } =
            new ComponentResourceKey(ThisClass, "DevicePresentationCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of device presentations
        /// </summary>
        public static ComponentResourceKey DevicePresentationRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DevicePresentationRecycleBin");

        /// <summary>
        /// The key identifying an image representing a device type
        /// </summary>
        public static ComponentResourceKey DeviceType { get; } =
            new ComponentResourceKey(ThisClass, "DeviceType");

        /// <summary>
        /// The key identifying an image representing the deletion of device types
        /// </summary>
        public static ComponentResourceKey DeviceTypeDelete { get; } =
            new ComponentResourceKey(ThisClass, "DeviceTypeDelete");

        /// <summary>
        /// The key identifying an image representing a list of device types
        /// </summary>
        public static ComponentResourceKey DeviceTypeList { get; } =
            new ComponentResourceKey(ThisClass, "DeviceTypeList");

        /// <summary>
        /// The key identifying an image representing the creation of device types
        /// </summary>
        public static ComponentResourceKey DeviceTypeCreate { get; } =
            new ComponentResourceKey(ThisClass, "DeviceTypeCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of device types
        /// </summary>
        public static ComponentResourceKey DeviceTypeRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DeviceTypeRecycleBin");

        /// <summary>
        /// The key identifying an image representing a leftward direction
        /// </summary>
        public static ComponentResourceKey DirectionLeft { get; } =
            new ComponentResourceKey(ThisClass, "DirectionLeft");

        /// <summary>
        /// The key identifying an image representing a bi-directional direction
        /// </summary>
        public static ComponentResourceKey DirectionLeftRight { get; } =
            new ComponentResourceKey(ThisClass, "DirectionLeftRight");

        /// <summary>
        /// The key identifying an image representing a rightward direction
        /// </summary>
        public static ComponentResourceKey DirectionRight { get; } =
            new ComponentResourceKey(ThisClass, "DirectionRight");

        /// <summary>
        /// The key identifying an image representing a disconnected state
        /// </summary>
        public static ComponentResourceKey Disconnected { get; } =
            new ComponentResourceKey(ThisClass, "Disconnected");

        /// <summary>
        /// The key identifying an image representing horizontal distribution
        /// </summary>
        public static ComponentResourceKey DistributeHorizontal { get; } =
            new ComponentResourceKey(ThisClass, "DistributeHorizontal");

        /// <summary>
        /// The key identifying an image representing vertical distribution
        /// </summary>
        public static ComponentResourceKey DistributeVertical { get; } =
            new ComponentResourceKey(ThisClass, "DistributeVertical");

        /// <summary>
        /// The key identifying an image representing a document
        /// </summary>
        public static ComponentResourceKey Document { get; } =
            new ComponentResourceKey(ThisClass, "Document");

        /// <summary>
        /// The key identifying an image representing the deletion of documents
        /// </summary>
        public static ComponentResourceKey DocumentDelete { get; } =
            new ComponentResourceKey(ThisClass, "DocumentDelete");

        /// <summary>
        /// The key identifying an image representing a list of documents
        /// </summary>
        public static ComponentResourceKey DocumentList { get; } =
            new ComponentResourceKey(ThisClass, "DocumentList");

        /// <summary>
        /// The key identifying an image representing the creation of documents
        /// </summary>
        public static ComponentResourceKey DocumentCreate { get; } =
            new ComponentResourceKey(ThisClass, "DocumentCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of documents
        /// </summary>
        public static ComponentResourceKey DocumentRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DocumentRecycleBin");

        /// <summary>
        /// The key identifying an image representing document filters
        /// </summary>
        public static ComponentResourceKey DocumentFilter { get; } =
            new ComponentResourceKey(ThisClass, "DocumentFilter");

        /// <summary>
        /// The key identifying an image representing the deletion of document filters
        /// </summary>
        public static ComponentResourceKey DocumentFilterDelete { get; } =
            new ComponentResourceKey(ThisClass, "DocumentFilterDelete");

        /// <summary>
        /// The key identifying an image representing the creation of document filters
        /// </summary>
        public static ComponentResourceKey DocumentFilterCreate { get; } =
            new ComponentResourceKey(ThisClass, "DocumentFilterCreate");

        /// <summary>
        /// The key identifying an image representing document kinds
        /// </summary>
        public static ComponentResourceKey DocumentKind { get; } =
            new ComponentResourceKey(ThisClass, "DocumentKind");

        /// <summary>
        /// The key identifying an image representing the deletion of document kinds
        /// </summary>
        public static ComponentResourceKey DocumentKindDelete { get; } =
            new ComponentResourceKey(ThisClass, "DocumentKindDelete");

        /// <summary>
        /// The key identifying an image representing the creation of document kinds
        /// </summary>
        public static ComponentResourceKey DocumentKindCreate { get; } =
            new ComponentResourceKey(ThisClass, "DocumentKindCreate");

        /// <summary>
        /// The key identifying an image representing the selection of document kinds
        /// </summary>
        public static ComponentResourceKey DocumentKindList { get; } =
            new ComponentResourceKey(ThisClass, "DocumentKindList");

        /// <summary>
        /// The key identifying an image representing the recycling of document kinds
        /// </summary>
        public static ComponentResourceKey DocumentKindRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "DocumentKindRecycleBin");

        /// <summary>
        /// The key identifying an image representing a drag and drop target
        /// </summary>
        public static ComponentResourceKey DropTarget { get; } =
            new ComponentResourceKey(ThisClass, "DropTarget");

        /// <summary>
        /// The key identifying an image representing editing
        /// </summary>
        public static ComponentResourceKey Edit { get; } =
            new ComponentResourceKey(ThisClass, "Edit");

        /// <summary>
        /// The key identifying an image representing an e-mail address
        /// </summary>
        public static ComponentResourceKey EMailAddress { get; } =
            new ComponentResourceKey(ThisClass, "EMailAddress");

        /// <summary>
        /// The key identifying an image representing an error icon
        /// </summary>
        public static ComponentResourceKey Error { get; } =
            new ComponentResourceKey(ThisClass, "Error");

        /// <summary>
        /// The key identifying an image representing evaluation
        /// </summary>
        public static ComponentResourceKey Evaluate { get; } =
            new ComponentResourceKey(ThisClass, "Evaluate");

        /// <summary>
        /// The key identifying an image representing exclusion
        /// </summary>
        public static ComponentResourceKey Exclusion { get; } =
            new ComponentResourceKey(ThisClass, "Exclusion");

        /// <summary>
        /// The key identifying an image representing a fax number
        /// </summary>
        public static ComponentResourceKey Fax { get; } =
            new ComponentResourceKey(ThisClass, "Fax");

        /// <summary>
        /// The key identifying an image representing an electrical generator
        /// </summary>
        public static ComponentResourceKey FigureGenerator { get; } =
            new ComponentResourceKey(ThisClass, "FigureGenerator");

        /// <summary>
        /// The key identifying an image representing an unclassified figure
        /// </summary>
        public static ComponentResourceKey FigureGeneric { get; } =
            new ComponentResourceKey(ThisClass, "FigureGeneric");

        /// <summary>
        /// The key identifying an image representing a load
        /// </summary>
        public static ComponentResourceKey FigureLoad { get; } =
            new ComponentResourceKey(ThisClass, "FigureLoad");

        /// <summary>
        /// The key identifying an image representing a connecting node
        /// </summary>
        public static ComponentResourceKey FigureNode { get; } =
            new ComponentResourceKey(ThisClass, "FigureNode");

        /// <summary>
        /// The key identifying an image representing a disconnector/reconnector
        /// </summary>
        public static ComponentResourceKey FigureSwitch { get; } =
            new ComponentResourceKey(ThisClass, "FigureSwitch");

        /// <summary>
        /// The key identifying an image representing a transformer
        /// </summary>
        public static ComponentResourceKey FigureTransformer { get; } =
            new ComponentResourceKey(ThisClass, "FigureTransformer");

        /// <summary>
        /// The key identifying an image representing a file
        /// </summary>
        public static ComponentResourceKey File { get; } =
            new ComponentResourceKey(ThisClass, "File");

        /// <summary>
        /// The key identifying an image representing the option to open a file
        /// </summary>
        public static ComponentResourceKey FileOpen { get; } =
            new ComponentResourceKey(ThisClass, "FileOpen");

        /// <summary>
        /// The key identifying an image representing a file type
        /// </summary>
        public static ComponentResourceKey FileType { get; } =
            new ComponentResourceKey(ThisClass, "FileType");

        /// <summary>
        /// The key identifying an image representing a list of file types
        /// </summary>
        public static ComponentResourceKey FileTypeList { get; } =
            new ComponentResourceKey(ThisClass, "FileTypeList");

        /// <summary>
        /// The key identifying an image representing the deletion of file types
        /// </summary>
        public static ComponentResourceKey FileTypeDelete { get; } =
            new ComponentResourceKey(ThisClass, "FileTypeDelete");

        /// <summary>
        /// The key identifying an image representing the creation of file types
        /// </summary>
        public static ComponentResourceKey FileTypeCreate { get; } =
            new ComponentResourceKey(ThisClass, "FileTypeCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of file types
        /// </summary>
        public static ComponentResourceKey FileTypeRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "FileTypeRecycleBin");

        /// <summary>
        /// The key identifying an image representing a filter
        /// </summary>
        public static ComponentResourceKey Filter { get; } =
            new ComponentResourceKey(ThisClass, "Filter");

        /// <summary>
        /// The key identifying an image representing filter configuration
        /// </summary>
        public static ComponentResourceKey FilterConfigure { get; } =
            new ComponentResourceKey(ThisClass, "FilterConfigure");

        /// <summary>
        /// The key identifying an image representing a disabled filter
        /// </summary>
        public static ComponentResourceKey FilterOff { get; } =
            new ComponentResourceKey(ThisClass, "FilterOff");

        /// <summary>
        /// The key identifying an image representing searching
        /// </summary>
        public static ComponentResourceKey Find { get; } =
            new ComponentResourceKey(ThisClass, "Find");

        /// <summary>
        /// The key identifying an image representing a directory
        /// </summary>
        public static ComponentResourceKey Folder { get; } =
            new ComponentResourceKey(ThisClass, "Folder");

        /// <summary>
        /// The key identifying an image representing a blocked folder
        /// </summary>
        public static ComponentResourceKey FolderBlocked { get; } =
            new ComponentResourceKey(ThisClass, "FolderBlocked");

        /// <summary>
        /// The key identifying an image representing a folder that is blocked due to dependencies
        /// </summary>
        public static ComponentResourceKey FolderBlockedDependent { get; } =
            new ComponentResourceKey(ThisClass, "FolderBlockedDependent");

        /// <summary>
        /// The key identifying an image representing folder configuration
        /// </summary>
        public static ComponentResourceKey FolderConfigure { get; } =
            new ComponentResourceKey(ThisClass, "FolderConfigure");

        /// <summary>
        /// The key identifying an image representing an open folder
        /// </summary>
        public static ComponentResourceKey FolderOpen { get; } =
            new ComponentResourceKey(ThisClass, "FolderOpen");

        /// <summary>
        /// The key identifying an image representing the option to go to full screen mode
        /// </summary>
        public static ComponentResourceKey Fullscreen { get; } =
            new ComponentResourceKey(ThisClass, "Fullscreen");

        /// <summary>
        /// The key identifying an image representing an unspecified entity
        /// </summary>
        public static ComponentResourceKey Generic { get; } =
            new ComponentResourceKey(ThisClass, "Generic");

        /// <summary>
        /// The key identifying an image representing a device graphics diagram
        /// </summary>
        public static ComponentResourceKey GoDeviceDiagram { get; } =
            new ComponentResourceKey(ThisClass, "GoDeviceDiagram");

        /// <summary>
        /// The key identifying an image representing a list of device graphics diagrams
        /// </summary>
        public static ComponentResourceKey GoDeviceDiagramList { get; } =
            new ComponentResourceKey(ThisClass, "GoDeviceDiagramList");

        /// <summary>
        /// The key identifying an image representing the deletion of device graphics diagrams
        /// </summary>
        public static ComponentResourceKey GoDeviceDiagramDelete { get; } =
            new ComponentResourceKey(ThisClass, "GoDeviceDiagramDelete");

        /// <summary>
        /// The key identifying an image representing the creation of device graphics diagrams
        /// </summary>
        public static ComponentResourceKey GoDeviceDiagramCreate { get; } =
            new ComponentResourceKey(ThisClass, "GoDeviceDiagramCreate");

        /// <summary>
        /// The key identifying an image representing the recycling of device graphics diagrams
        /// </summary>
        public static ComponentResourceKey GoDeviceDiagramRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "GoDeviceDiagramRecycleBin");

        /// <summary>
        /// The key identifying an image representing a hard drive
        /// </summary>
        public static ComponentResourceKey HardDrive { get; } =
            new ComponentResourceKey(ThisClass, "HardDrive");

        /// <summary>
        /// The key identifying an image representing an informational message
        /// </summary>
        public static ComponentResourceKey Info { get; } =
            new ComponentResourceKey(ThisClass, "Info");

        /// <summary>
        /// The key identifying an image representing the quality of being switchable
        /// </summary>
        public static ComponentResourceKey IsSwitchable { get; } =
            new ComponentResourceKey(ThisClass, "IsSwitchable");

        /// <summary>
        /// The key identifying an image representing keywords of any kind
        /// </summary>
        public static ComponentResourceKey Keyword { get; } =
            new ComponentResourceKey(ThisClass, "Keyword");

        /// <summary>
        /// The key identifying an image representing the deletion of keywords of any kind
        /// </summary>
        public static ComponentResourceKey KeyWordDelete { get; } =
            new ComponentResourceKey(ThisClass, "KeyWordDelete");

        /// <summary>
        /// The key identifying an image representing the creation of keywords of any kind
        /// </summary>
        public static ComponentResourceKey KeyWordCreate { get; } =
            new ComponentResourceKey(ThisClass, "KeyWordCreate");

        /// <summary>
        /// The key identifying an image representing the selection of keywords of any kind
        /// </summary>
        public static ComponentResourceKey KeyWordList { get; } =
            new ComponentResourceKey(ThisClass, "KeyWordList");

        /// <summary>
        /// The key identifying an image representing the recycling of keywords of any kind
        /// </summary>
        public static ComponentResourceKey KeyWordRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "KeyWordRecycleBin");

        /// <summary>
        /// The key identifying an image representing last
        /// </summary>
        public static ComponentResourceKey Last { get; } =
            new ComponentResourceKey(ThisClass, "Last");

        /// <summary>
        /// The key identifying an image representing a comparison operator "like"
        /// </summary>
        public static ComponentResourceKey Like { get; } =
            new ComponentResourceKey(ThisClass, "Like");

        /// <summary>
        /// The key identifying an image representing a list
        /// </summary>
        public static ComponentResourceKey List { get; } =
            new ComponentResourceKey(ThisClass, "List");

        /// <summary>
        /// The key identifying an image representing lists with bullets
        /// </summary>
        public static ComponentResourceKey ListBullets { get; } =
            new ComponentResourceKey(ThisClass, "ListBullets");

        /// <summary>
        /// The key identifying an image representing ordered lists
        /// </summary>
        public static ComponentResourceKey ListOrdered { get; } =
            new ComponentResourceKey(ThisClass, "ListOrdered");

        /// <summary>
        /// The key identifying an image representing a location
        /// </summary>
        public static ComponentResourceKey Location { get; } =
            new ComponentResourceKey(ThisClass, "Location");

        /// <summary>
        /// The key identifying an image representing the deletion of locations
        /// </summary>
        public static ComponentResourceKey LocationDelete { get; } =
            new ComponentResourceKey(ThisClass, "LocationDelete");

        /// <summary>
        /// The key identifying an image representing the creation of locations
        /// </summary>
        public static ComponentResourceKey LocationCreate { get; } =
            new ComponentResourceKey(ThisClass, "LocationCreate");

        /// <summary>
        /// The key identifying an image representing a list of locations
        /// </summary>
        public static ComponentResourceKey LocationList { get; } =
            new ComponentResourceKey(ThisClass, "LocationList");

        /// <summary>
        /// The key identifying an image representing the recycling of locations
        /// </summary>
        public static ComponentResourceKey LocationRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "LocationRecycleBin");

        /// <summary>
        /// The key identifying an image representing a logo
        /// </summary>
        public static ComponentResourceKey Logo { get; } =
            new ComponentResourceKey(ThisClass, "Logo");

        /// <summary>
        /// The key identifying an image representing a hand having the role of a mouse pointer during dragging
        /// </summary>
        public static ComponentResourceKey MouseHand { get; } =
            new ComponentResourceKey(ThisClass, "MouseHand");

        /// <summary>
        /// The key identifying an image representing the standard mouse pointer
        /// </summary>
        public static ComponentResourceKey MousePointer { get; } =
            new ComponentResourceKey(ThisClass, "MousePointer");

        /// <summary>
        /// The key identifying an image representing a network of any kind
        /// </summary>
        public static ComponentResourceKey Network { get; } =
            new ComponentResourceKey(ThisClass, "Network");

        /// <summary>
        /// The key identifying an image representing the deletion of networks of any kind
        /// </summary>
        public static ComponentResourceKey NetworkDelete { get; } =
            new ComponentResourceKey(ThisClass, "NetworkDelete");

        /// <summary>
        /// The key identifying an image representing the creation of networks of any kind
        /// </summary>
        public static ComponentResourceKey NetworkCreate { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCreate");

        /// <summary>
        /// The key identifying an image representing the selection of networks of any kind
        /// </summary>
        public static ComponentResourceKey NetworkList { get; } =
            new ComponentResourceKey(ThisClass, "NetworkList");

        /// <summary>
        /// The key identifying an image representing the recycling of networks of any kind
        /// </summary>
        public static ComponentResourceKey NetworkRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "NetworkRecycleBin");

        /// <summary>
        /// The key identifying an image representing categories of networks
        /// </summary>
        public static ComponentResourceKey NetworkCategory { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCategory");

        /// <summary>
        /// The key identifying an image representing the deletion of categories of networks
        /// </summary>
        public static ComponentResourceKey NetworkCategoryDelete { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCategoryDelete");

        /// <summary>
        /// The key identifying an image representing the creation of categories of networks
        /// </summary>
        public static ComponentResourceKey NetworkCategoryCreate { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCategoryCreate");

        /// <summary>
        /// The key identifying an image representing the selection of categories of networks
        /// </summary>
        public static ComponentResourceKey NetworkCategoryList { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCategoryList");

        /// <summary>
        /// The key identifying an image representing the recycling of categories of networks
        /// </summary>
        public static ComponentResourceKey NetworkCategoryRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "NetworkCategoryRecycleBin");

        /// <summary>
        /// The key identifying an image representing a network drive
        /// </summary>
        public static ComponentResourceKey NetworkDrive { get; } =
            new ComponentResourceKey(ThisClass, "NetworkDrive");

        /// <summary>
        /// The key identifying an image representing a network type
        /// </summary>
        public static ComponentResourceKey NetworkType { get; } =
            new ComponentResourceKey(ThisClass, "NetworkType");

        /// <summary>
        /// The key identifying an image representing the deletion of network types
        /// </summary>
        public static ComponentResourceKey NetworkTypeDelete { get; } =
            new ComponentResourceKey(ThisClass, "NetworkTypeDelete");

        /// <summary>
        /// The key identifying an image representing the creation of network types
        /// </summary>
        public static ComponentResourceKey NetworkTypeCreate { get; } =
            new ComponentResourceKey(ThisClass, "NetworkTypeCreate");

        /// <summary>
        /// The key identifying an image representing the list of network types
        /// </summary>
        public static ComponentResourceKey NetworkTypeList { get; } =
            new ComponentResourceKey(ThisClass, "NetworkTypeList");

        /// <summary>
        /// The key identifying an image representing the recycling of network types
        /// </summary>
        public static ComponentResourceKey NetworkTypeRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "NetworkTypeRecycleBin");

        /// <summary>
        /// The key identifying an image representing next
        /// </summary>
        public static ComponentResourceKey Next { get; } =
            new ComponentResourceKey(ThisClass, "Next");

        /// <summary>
        /// The key identifying an image representing a new item
        /// </summary>
        public static ComponentResourceKey NewItem { get; } =
            new ComponentResourceKey(ThisClass, "NewItem");

        /// <summary>
        /// The key identifying an image representing OK or Yes.
        /// </summary>
        public static ComponentResourceKey Ok { get; } =
            new ComponentResourceKey(ThisClass, "Ok");

        /// <summary>
        /// The key identifying an image representing opening a file
        /// </summary>
        public static ComponentResourceKey Open { get; } =
            new ComponentResourceKey(ThisClass, "Open");

        /// <summary>
        /// The key identifying an image representing an organization
        /// </summary>
        public static ComponentResourceKey Organization { get; } =
            new ComponentResourceKey(ThisClass, "Organization");

        /// <summary>
        /// The key identifying an image representing the deletion of organizations
        /// </summary>
        public static ComponentResourceKey OrganizationDelete { get; } =
            new ComponentResourceKey(ThisClass, "OrganizationDelete");

        /// <summary>
        /// The key identifying an image representing the creation of organizations
        /// </summary>
        public static ComponentResourceKey OrganizationCreate { get; } =
            new ComponentResourceKey(ThisClass, "OrganizationCreate");

        /// <summary>
        /// The key identifying an image representing a list of organizations
        /// </summary>
        public static ComponentResourceKey OrganizationList { get; } =
            new ComponentResourceKey(ThisClass, "OrganizationList");

        /// <summary>
        /// The key identifying an image representing the recycling of organizations
        /// </summary>
        public static ComponentResourceKey OrganizationRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "OrganizationRecycleBin");

        /// <summary>
        /// The key identifying an image representing page configuration
        /// </summary>
        public static ComponentResourceKey PageConfigure { get; } =
            new ComponentResourceKey(ThisClass, "PageConfigure");

        /// <summary>
        /// The key identifying an image representing a person
        /// </summary>
        public static ComponentResourceKey Person { get; } =
            new ComponentResourceKey(ThisClass, "Person");

        /// <summary>
        /// The key identifying an image representing the deletion of a person
        /// </summary>
        public static ComponentResourceKey PersonDelete { get; } =
            new ComponentResourceKey(ThisClass, "PersonDelete");

        /// <summary>
        /// The key identifying an image representing the creation of a person
        /// </summary>
        public static ComponentResourceKey PersonCreate { get; } =
            new ComponentResourceKey(ThisClass, "PersonCreate");

        /// <summary>
        /// The key identifying an image representing a list of persons
        /// </summary>
        public static ComponentResourceKey PersonList { get; } =
            new ComponentResourceKey(ThisClass, "PersonList");

        /// <summary>
        /// The key identifying an image representing the recycling of persons
        /// </summary>
        public static ComponentResourceKey PersonRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "PersonRecycleBin");

        /// <summary>
        /// The key identifying an image representing horizontal pinning
        /// </summary>
        public static ComponentResourceKey PinHorizontal { get; } =
            new ComponentResourceKey(ThisClass, "PinHorizontal");

        /// <summary>
        /// The key identifying an image representing vertical pinning
        /// </summary>
        public static ComponentResourceKey PinVertical { get; } =
            new ComponentResourceKey(ThisClass, "PinVertical");

        /// <summary>
        /// The key identifying an image representing a phone number
        /// </summary>
        public static ComponentResourceKey Phone { get; } =
            new ComponentResourceKey(ThisClass, "Phone");

        /// <summary>
        /// The key identifying an image representing previous
        /// </summary>
        public static ComponentResourceKey Previous { get; } =
            new ComponentResourceKey(ThisClass, "Previous");

        /// <summary>
        /// The key identifying an image representing properties
        /// </summary>
        public static ComponentResourceKey Properties { get; } =
            new ComponentResourceKey(ThisClass, "Properties");

        /// <summary>
        /// The key identifying an image representing the option to receive an e-mail
        /// </summary>
        public static ComponentResourceKey ReceiveMail { get; } =
            new ComponentResourceKey(ThisClass, "ReceiveMail");

        /// <summary>
        /// The key identifying an image representing a recycle bin
        /// </summary>
        public static ComponentResourceKey RecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "RecycleBin");

        /// <summary>
        /// The key identifying an image representing updating
        /// </summary>
        public static ComponentResourceKey Refresh { get; } =
            new ComponentResourceKey(ThisClass, "Refresh");

        /// <summary>
        /// The key identifying an image representing a report
        /// </summary>
        public static ComponentResourceKey Report { get; } =
            new ComponentResourceKey(ThisClass, "Report");

        /// <summary>
        /// The key identifying an image representing the deletion of reports
        /// </summary>
        public static ComponentResourceKey ReportDelete { get; } =
            new ComponentResourceKey(ThisClass, "ReportDelete");

        /// <summary>
        /// The key identifying an image representing the creation of reports
        /// </summary>
        public static ComponentResourceKey ReportCreate { get; } =
            new ComponentResourceKey(ThisClass, "ReportCreate");

        /// <summary>
        /// The key identifying an image representing a list of reports
        /// </summary>
        public static ComponentResourceKey ReportList { get; } =
            new ComponentResourceKey(ThisClass, "ReportList");

        /// <summary>
        /// The key identifying an image representing the recycling of reports
        /// </summary>
        public static ComponentResourceKey ReportRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "ReportRecycleBin");

        /// <summary>
        /// The key identifying an image representing saving
        /// </summary>
        public static ComponentResourceKey Save { get; } =
            new ComponentResourceKey(ThisClass, "Save");

        /// <summary>
        /// The key identifying an image representing selection
        /// </summary>
        public static ComponentResourceKey Select { get; } =
            new ComponentResourceKey(ThisClass, "Select");

        /// <summary>
        /// The key identifying an image representing selecting for filtered items
        /// </summary>
        public static ComponentResourceKey SelectFilteredItems { get; } =
            new ComponentResourceKey(ThisClass, "SelectFilteredItems");

        /// <summary>
        /// The key identifying an image representing sending an e-mail
        /// </summary>
        public static ComponentResourceKey SendMail { get; } =
            new ComponentResourceKey(ThisClass, "SendMail");

        /// <summary>
        /// The key identifying an image representing sorting
        /// </summary>
        public static ComponentResourceKey Sort { get; } =
            new ComponentResourceKey(ThisClass, "Sort");

        /// <summary>
        /// The key identifying an image representing a storage location
        /// </summary>
        public static ComponentResourceKey StorageLocation { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocation");

        /// <summary>
        /// The key identifying an image representing the deletion of a storage location
        /// </summary>
        public static ComponentResourceKey StorageLocationDelete { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationDelete");

        /// <summary>
        /// The key identifying an image representing the creation of a storage location
        /// </summary>
        public static ComponentResourceKey StorageLocationCreate { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationCreate");

        /// <summary>
        /// The key identifying an image representing a list of storage locations
        /// </summary>
        public static ComponentResourceKey StorageLocationList { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationList");

        /// <summary>
        /// The key identifying an image representing the recycling of a storage location
        /// </summary>
        public static ComponentResourceKey StorageLocationRecycleBin { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationRecycleBin");

        /// <summary>
        /// The key identifying an image representing a storage location directory
        /// </summary>
        public static ComponentResourceKey StorageLocationDirectory { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationDirectory");

        /// <summary>
        /// The key identifying an image representing the table editing of a storage location directory
        /// </summary>
        public static ComponentResourceKey StorageLocationDirectoryTableEdit { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationDirectoryTableEdit");

        /// <summary>
        /// The key identifying an image representing a storage location file
        /// </summary>
        public static ComponentResourceKey StorageLocationFile { get; } =
            new ComponentResourceKey(ThisClass, "StorageLocationFile");

        /// <summary>
        /// The key identifying an image representing a closed switch
        /// </summary>
        public static ComponentResourceKey SwitchClosed { get; } =
            new ComponentResourceKey(ThisClass, "SwitchClosed");

        /// <summary>
        /// The key identifying an image representing a switch with an undefined value
        /// </summary>
        public static ComponentResourceKey SwitchOff { get; } =
            new ComponentResourceKey(ThisClass, "SwitchOff");

        /// <summary>
        /// The key identifying an image representing a switch within a diagram window
        /// </summary>
        public static ComponentResourceKey SwitchOn { get; } =
            new ComponentResourceKey(ThisClass, "SwitchOn");

        /// <summary>
        /// The key identifying an image representing an open switch
        /// </summary>
        public static ComponentResourceKey SwitchOpen { get; } =
            new ComponentResourceKey(ThisClass, "SwitchOpen");

        /// <summary>
        /// The key identifying an image representing a table
        /// </summary>
        public static ComponentResourceKey Table { get; } =
            new ComponentResourceKey(ThisClass, "Table");

        /// <summary>
        /// The key identifying an image representing table configuration
        /// </summary>
        public static ComponentResourceKey TableConfigure { get; } =
            new ComponentResourceKey(ThisClass, "TableConfigure");

        /// <summary>
        /// The key identifying an image representing topology clusters
        /// </summary>
        public static ComponentResourceKey TopoCluster { get; } =
            new ComponentResourceKey(ThisClass, "TopoCluster");

        /// <summary>
        /// The key identifying an image representing a list of topology clusters
        /// </summary>
        public static ComponentResourceKey TopoClusterList { get; } =
            new ComponentResourceKey(ThisClass, "TopoClusterList");

        /// <summary>
        /// The key identifying an image representing the permission to pass
        /// </summary>
        public static ComponentResourceKey UnBlock { get; } =
            new ComponentResourceKey(ThisClass, "UnBlock");

        /// <summary>
        /// The key identifying an image representing undo
        /// </summary>
        public static ComponentResourceKey Undo { get; } =
            new ComponentResourceKey(ThisClass, "Undo");

        /// <summary>
        /// The key identifying an image representing unselecting for filtered items
        /// </summary>
        public static ComponentResourceKey UnSelectFilteredItems { get; } =
            new ComponentResourceKey(ThisClass, "UnSelectFilteredItems");

        /// <summary>
        /// The key identifying an image representing a user
        /// </summary>
        public static ComponentResourceKey User { get; } =
            new ComponentResourceKey(ThisClass, "User");

        /// <summary>
        /// The key identifying an image representing a large user
        /// </summary>
        public static ComponentResourceKey UserBig { get; } =
            new ComponentResourceKey(ThisClass, "UserBig");

        /// <summary>
        /// The key identifying an image representing validation details
        /// </summary>
        public static ComponentResourceKey ValidationDetails { get; } =
            new ComponentResourceKey(ThisClass, "ValidationDetails");

        /// <summary>
        /// The key identifying an image representing a warning icon
        /// </summary>
        public static ComponentResourceKey Warning { get; } =
            new ComponentResourceKey(ThisClass, "Warning");

        /// <summary>
        /// The key identifying an image representing zooming to a selection
        /// </summary>
        public static ComponentResourceKey ZoomToSelection { get; } =
            new ComponentResourceKey(ThisClass, "ZoomToSelection");
        
        #region Deprecated Images

        /// <summary>
        /// The key identifying an image representing an error icon
        /// </summary>
        [Obsolete("Verwenden Sie Error statt ErrorBig")]
        public static ComponentResourceKey ErrorBig
        {
            // The retired name returns the same key instance as Error rather than building its own
            // key. Any lookup made through ErrorBig therefore finds the resource registered under
            // "Error", and no separate "ErrorBig" entry is needed in the dictionary. Callers still
            // compiling against ErrorBig get an obsolete warning that points them to Error.
            get { return Error; }
        }
        
        /// <summary>
        /// The key identifying an image representing miscellaneous functionality
        /// </summary>
        public static ComponentResourceKey Misc
        {
            // Misc forwards to Generic, so it resolves to the image registered under "Generic".
            // Unlike the other forwarders in this region, it carries no Obsolete attribute.
            // Callers using it therefore get no compiler warning.
            get { return Generic; }
        }

        /// <summary>
        /// The key identifying an image representing OK or Yes.
        /// </summary>
        [Obsolete("Verwenden Sie Ok statt OkBig")]
        public static ComponentResourceKey OkBig
        {
            // This returns the existing Ok key, so OkBig and Ok always resolve to the same image.
            // Removing this getter breaks compilation for callers that still use OkBig. It does
            // not affect any resource dictionary, because no "OkBig" id is ever created.
            get { return Ok; }
        }

        /// <summary>
        /// The key identifying an image representing a warning icon
        /// </summary>
        [Obsolete("Verwenden Sie Warning statt WarningBig")]
        public static ComponentResourceKey WarningBig
        {
            // This forwards to Warning in the same way ErrorBig forwards to Error. Both names
            // share one key and one resource entry.
            get { return Warning; }
        }

        #endregion
    }
}
