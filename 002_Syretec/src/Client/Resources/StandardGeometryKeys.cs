/*
 * Supplies WPF ComponentResourceKey objects that name geometry resources, one per getter-only
 * static property, all created once when the class is first initialized. Every key uses this class
 * as owner type and the nameof of its own property as id, so the id string always equals the
 * property name: OverlayDelete has the id "OverlayDelete". Dictionaries that define the geometries
 * must key them with the same owner type and id, and lookups then find them by key equality. Apart
 * from ThisClass, which must be set first, the keys share no state and can be read in any order.
 */
using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Has no members other than ThisClass and the keys, and nothing changes after type
    /// initialization. A new key resolves to nothing until some dictionary defines a resource under
    /// it.
    /// </summary>
    public static class StandardGeometryKeys
    {
        /// <summary>
        /// Owner type shared by every key. It must stay above the properties, because static
        /// initializers run in textual order; placed after them, each key would be built while this
        /// field is still null.
        /// </summary>
        private static readonly Type ThisClass = typeof( StandardGeometryKeys );

        #region Overlays

        /// <summary>
        /// nameof ties the id to the property name at compile time. Renaming OverlayDelete through
        /// a refactoring also changes its id, so every dictionary entry keyed with the old id must
        /// be renamed with it.
        /// </summary>
        public static ComponentResourceKey OverlayDelete { get; } = new ComponentResourceKey( ThisClass, nameof( OverlayDelete ) );

        /// <summary>
        /// "OverlayBlocked" and the later "Blocked" are separate ids. The Overlay prefix is part of
        /// the id, so these overlay keys never match the plain keys of similar names.
        /// </summary>
        public static ComponentResourceKey OverlayBlocked { get; } = new ComponentResourceKey( ThisClass, nameof( OverlayBlocked ) );

        public static ComponentResourceKey OverlayCreate { get; } = new ComponentResourceKey( ThisClass, nameof( OverlayCreate ) );

        public static ComponentResourceKey OverlayConfigure { get; } = new ComponentResourceKey( ThisClass, nameof( OverlayConfigure ) );

        #endregion

        /// <summary>
        /// Add and NewItem are separate keys with separate ids; each resolves only to the resource
        /// defined under its own id.
        /// </summary>
        public static ComponentResourceKey Add { get; } = new ComponentResourceKey( ThisClass, nameof( Add ) );

        public static ComponentResourceKey Address { get; } = new ComponentResourceKey( ThisClass, nameof( Address ) );

        /// <summary>
        /// Each Align entry is its own key. AlignCenter, AlignHorizontalCenter and
        /// AlignVerticalCenter have different ids and so need three separate resource definitions.
        /// </summary>
        public static ComponentResourceKey AlignCenter { get; } = new ComponentResourceKey( ThisClass, nameof( AlignCenter ) );

        public static ComponentResourceKey AlignDistribute { get; } = new ComponentResourceKey( ThisClass, nameof( AlignDistribute ) );

        public static ComponentResourceKey AlignGrid { get; } = new ComponentResourceKey( ThisClass, nameof( AlignGrid ) );

        public static ComponentResourceKey AlignHorizontalBottom { get; } = new ComponentResourceKey( ThisClass, nameof( AlignHorizontalBottom ) );

        public static ComponentResourceKey AlignHorizontalCenter { get; } = new ComponentResourceKey( ThisClass, nameof( AlignHorizontalCenter ) );

        public static ComponentResourceKey AlignHorizontalTop { get; } = new ComponentResourceKey( ThisClass, nameof( AlignHorizontalTop ) );

        public static ComponentResourceKey AlignJustify { get; } = new ComponentResourceKey( ThisClass, nameof( AlignJustify ) );

        public static ComponentResourceKey AlignLeft { get; } = new ComponentResourceKey( ThisClass, nameof( AlignLeft ) );

        public static ComponentResourceKey AlignRight { get; } = new ComponentResourceKey( ThisClass, nameof( AlignRight ) );

        public static ComponentResourceKey AlignVerticalCenter { get; } = new ComponentResourceKey( ThisClass, nameof( AlignVerticalCenter ) );

        public static ComponentResourceKey AlignVerticalLeft { get; } = new ComponentResourceKey( ThisClass, nameof( AlignVerticalLeft ) );

        public static ComponentResourceKey AlignVerticalRight { get; } = new ComponentResourceKey( ThisClass, nameof( AlignVerticalRight ) );

        /// <summary>
        /// The four arrow keys differ only by id. Nothing derives one from another, so each
        /// direction needs its own geometry in the dictionary before a lookup can find it.
        /// </summary>
        public static ComponentResourceKey ArrowDown { get; } = new ComponentResourceKey( ThisClass, nameof( ArrowDown ) );

        public static ComponentResourceKey ArrowLeft { get; } = new ComponentResourceKey( ThisClass, nameof( ArrowLeft ) );

        public static ComponentResourceKey ArrowRight { get; } = new ComponentResourceKey( ThisClass, nameof( ArrowRight ) );

        public static ComponentResourceKey ArrowUp { get; } = new ComponentResourceKey( ThisClass, nameof( ArrowUp ) );

        public static ComponentResourceKey Blocked { get; } = new ComponentResourceKey( ThisClass, nameof( Blocked ) );

        public static ComponentResourceKey Connected { get; } = new ComponentResourceKey( ThisClass, nameof( Connected ) );

        public static ComponentResourceKey Connection { get; } = new ComponentResourceKey( ThisClass, nameof( Connection ) );

        public static ComponentResourceKey ConnectionType { get; } = new ComponentResourceKey( ThisClass, nameof( ConnectionType ) );

        public static ComponentResourceKey ConnectsNetworkTypes { get; } = new ComponentResourceKey( ThisClass, nameof( ConnectsNetworkTypes ) );

        /// <summary>
        /// Declaration order is not alphabetical here (Category follows ConnectsNetworkTypes), and
        /// it need not be, since each initializer reads only ThisClass.
        /// </summary>
        public static ComponentResourceKey Category { get; } = new ComponentResourceKey( ThisClass, nameof( Category ) );

        public static ComponentResourceKey CategoryList { get; } = new ComponentResourceKey( ThisClass, nameof( CategoryList ) );

        public static ComponentResourceKey CdDrive { get; } = new ComponentResourceKey( ThisClass, nameof( CdDrive ) );

        /// <summary>
        /// Inside this class, nameof(Date) names this property, so the id is the plain string
        /// "Date". The same holds for File, List, Select and the other members whose names match
        /// common type names.
        /// </summary>
        public static ComponentResourceKey Date { get; } = new ComponentResourceKey( ThisClass, nameof( Date ) );

        public static ComponentResourceKey Delete { get; } = new ComponentResourceKey( ThisClass, nameof( Delete ) );

        /// <summary>
        /// Ids are compared as whole strings, so "DeleteAll" does not match "Delete" despite the
        /// shared prefix.
        /// </summary>
        public static ComponentResourceKey DeleteAll { get; } = new ComponentResourceKey( ThisClass, nameof( DeleteAll ) );

        public static ComponentResourceKey DetailOff { get; } = new ComponentResourceKey( ThisClass, nameof( DetailOff ) );

        public static ComponentResourceKey DetailOn { get; } = new ComponentResourceKey( ThisClass, nameof( DetailOn ) );

        public static ComponentResourceKey Device { get; } = new ComponentResourceKey( ThisClass, nameof( Device ) );

        public static ComponentResourceKey DeviceFigure { get; } = new ComponentResourceKey( ThisClass, nameof( DeviceFigure ) );

        public static ComponentResourceKey DevicePresentation { get; } = new ComponentResourceKey( ThisClass, nameof( DevicePresentation ) );

        public static ComponentResourceKey DeviceType { get; } = new ComponentResourceKey( ThisClass, nameof( DeviceType ) );

        public static ComponentResourceKey DirectionLeft { get; } = new ComponentResourceKey( ThisClass, nameof( DirectionLeft ) );

        /// <summary>
        /// A separate id, not a combination of DirectionLeft and DirectionRight. A lookup with this
        /// key finds only a resource defined under "DirectionLeftRight".
        /// </summary>
        public static ComponentResourceKey DirectionLeftRight { get; } = new ComponentResourceKey( ThisClass, nameof( DirectionLeftRight ) );

        public static ComponentResourceKey DirectionRight { get; } = new ComponentResourceKey( ThisClass, nameof( DirectionRight ) );

        public static ComponentResourceKey Disconnected { get; } = new ComponentResourceKey( ThisClass, nameof( Disconnected ) );

        public static ComponentResourceKey DistributeHorizontal { get; } = new ComponentResourceKey( ThisClass, nameof( DistributeHorizontal ) );

        public static ComponentResourceKey DistributeVertical { get; } = new ComponentResourceKey( ThisClass, nameof( DistributeVertical ) );

        public static ComponentResourceKey Document { get; } = new ComponentResourceKey( ThisClass, nameof( Document ) );

        public static ComponentResourceKey DocumentFilter { get; } = new ComponentResourceKey( ThisClass, nameof( DocumentFilter ) );

        public static ComponentResourceKey DocumentKind { get; } = new ComponentResourceKey( ThisClass, nameof( DocumentKind ) );

        public static ComponentResourceKey DocumentList { get; } = new ComponentResourceKey( ThisClass, nameof( DocumentList ) );

        public static ComponentResourceKey DropTarget { get; } = new ComponentResourceKey( ThisClass, nameof( DropTarget ) );

        public static ComponentResourceKey Edit { get; } = new ComponentResourceKey( ThisClass, nameof( Edit ) );

        /// <summary>
        /// The id keeps the property's exact casing, "EMailAddress". String ids compare
        /// case-sensitively, so a resource keyed "EmailAddress" would not be found.
        /// </summary>
        public static ComponentResourceKey EMailAddress { get; } = new ComponentResourceKey( ThisClass, nameof( EMailAddress ) );

        public static ComponentResourceKey Error { get; } = new ComponentResourceKey( ThisClass, nameof( Error ) );

        public static ComponentResourceKey EntityList { get; } = new ComponentResourceKey( ThisClass, nameof( EntityList ) );

        public static ComponentResourceKey Evaluate { get; } = new ComponentResourceKey( ThisClass, nameof( Evaluate ) );

        public static ComponentResourceKey Exclusion { get; } = new ComponentResourceKey( ThisClass, nameof( Exclusion ) );

        public static ComponentResourceKey Fax { get; } = new ComponentResourceKey( ThisClass, nameof( Fax ) );

        /// <summary>
        /// The Figure keys form a group only by name. Each is an independent key, and the class
        /// imposes no link between them.
        /// </summary>
        public static ComponentResourceKey FigureGenerator { get; } = new ComponentResourceKey( ThisClass, nameof( FigureGenerator ) );

        public static ComponentResourceKey FigureGeneric { get; } = new ComponentResourceKey( ThisClass, nameof( FigureGeneric ) );

        public static ComponentResourceKey FigureLoad { get; } = new ComponentResourceKey( ThisClass, nameof( FigureLoad ) );

        public static ComponentResourceKey FigureNode { get; } = new ComponentResourceKey( ThisClass, nameof( FigureNode ) );

        public static ComponentResourceKey FigureSwitch { get; } = new ComponentResourceKey( ThisClass, nameof( FigureSwitch ) );

        public static ComponentResourceKey FigureTransformer { get; } = new ComponentResourceKey( ThisClass, nameof( FigureTransformer ) );

        /// <summary>
        /// nameof(File) resolves to this property, not to any type of that name, so the id is
        /// "File" whatever namespaces the file imports.
        /// </summary>
        public static ComponentResourceKey File { get; } = new ComponentResourceKey( ThisClass, nameof( File ) );

        public static ComponentResourceKey FileOpen { get; } = new ComponentResourceKey( ThisClass, nameof( FileOpen ) );

        public static ComponentResourceKey FileType { get; } = new ComponentResourceKey( ThisClass, nameof( FileType ) );

        public static ComponentResourceKey Filter { get; } = new ComponentResourceKey( ThisClass, nameof( Filter ) );

        public static ComponentResourceKey Find { get; } = new ComponentResourceKey( ThisClass, nameof( Find ) );

        public static ComponentResourceKey Folder { get; } = new ComponentResourceKey( ThisClass, nameof( Folder ) );

        public static ComponentResourceKey FolderOpen { get; } = new ComponentResourceKey( ThisClass, nameof( FolderOpen ) );

        public static ComponentResourceKey Fullscreen { get; } = new ComponentResourceKey( ThisClass, nameof( Fullscreen ) );

        public static ComponentResourceKey Generic { get; } = new ComponentResourceKey( ThisClass, nameof( Generic ) );

        public static ComponentResourceKey GoDeviceDiagram { get; } = new ComponentResourceKey( ThisClass, nameof( GoDeviceDiagram ) );

        public static ComponentResourceKey HardDrive { get; } = new ComponentResourceKey( ThisClass, nameof( HardDrive ) );

        public static ComponentResourceKey Info { get; } = new ComponentResourceKey( ThisClass, nameof( Info ) );

        /// <summary>
        /// Like every other entry, this is only a resource key; it identifies a resource and
        /// carries no boolean value of its own.
        /// </summary>
        public static ComponentResourceKey IsSwitchable { get; } = new ComponentResourceKey( ThisClass, nameof( IsSwitchable ) );

        public static ComponentResourceKey Keyword { get; } = new ComponentResourceKey( ThisClass, nameof( Keyword ) );

        public static ComponentResourceKey List { get; } = new ComponentResourceKey( ThisClass, nameof( List ) );

        public static ComponentResourceKey ListBullets { get; } = new ComponentResourceKey( ThisClass, nameof( ListBullets ) );

        public static ComponentResourceKey ListOrdered { get; } = new ComponentResourceKey( ThisClass, nameof( ListOrdered ) );

        public static ComponentResourceKey Location { get; } = new ComponentResourceKey( ThisClass, nameof( Location ) );

        public static ComponentResourceKey Logo { get; } = new ComponentResourceKey( ThisClass, nameof( Logo ) );

        public static ComponentResourceKey MouseHand { get; } = new ComponentResourceKey( ThisClass, nameof( MouseHand ) );

        public static ComponentResourceKey MousePointer { get; } = new ComponentResourceKey( ThisClass, nameof( MousePointer ) );

        public static ComponentResourceKey Network { get; } = new ComponentResourceKey( ThisClass, nameof( Network ) );

        public static ComponentResourceKey NetworkCategory { get; } = new ComponentResourceKey( ThisClass, nameof( NetworkCategory ) );

        public static ComponentResourceKey NetworkDrive { get; } = new ComponentResourceKey( ThisClass, nameof( NetworkDrive ) );

        public static ComponentResourceKey NetworkType { get; } = new ComponentResourceKey( ThisClass, nameof( NetworkType ) );

        public static ComponentResourceKey NewItem { get; } = new ComponentResourceKey( ThisClass, nameof( NewItem ) );

        public static ComponentResourceKey Ok { get; } = new ComponentResourceKey( ThisClass, nameof( Ok ) );

        public static ComponentResourceKey Open { get; } = new ComponentResourceKey( ThisClass, nameof( Open ) );

        public static ComponentResourceKey Organization { get; } = new ComponentResourceKey( ThisClass, nameof( Organization ) );

        public static ComponentResourceKey Page { get; } = new ComponentResourceKey( ThisClass, nameof( Page ) );

        public static ComponentResourceKey PinHorizontal { get; } = new ComponentResourceKey( ThisClass, nameof( PinHorizontal ) );

        public static ComponentResourceKey PinVertical { get; } = new ComponentResourceKey( ThisClass, nameof( PinVertical ) );

        /// <summary>
        /// Person follows PinVertical, another break from alphabetical order; this has no effect on
        /// the keys.
        /// </summary>
        public static ComponentResourceKey Person { get; } = new ComponentResourceKey( ThisClass, nameof( Person ) );

        public static ComponentResourceKey Phone { get; } = new ComponentResourceKey( ThisClass, nameof( Phone ) );

        public static ComponentResourceKey Properties { get; } = new ComponentResourceKey( ThisClass, nameof( Properties ) );

        public static ComponentResourceKey RecycleBin { get; } = new ComponentResourceKey( ThisClass, nameof( RecycleBin ) );

        public static ComponentResourceKey Refresh { get; } = new ComponentResourceKey( ThisClass, nameof( Refresh ) );

        public static ComponentResourceKey Report { get; } = new ComponentResourceKey( ThisClass, nameof( Report ) );

        public static ComponentResourceKey Save { get; } = new ComponentResourceKey( ThisClass, nameof( Save ) );

        public static ComponentResourceKey Select { get; } = new ComponentResourceKey( ThisClass, nameof( Select ) );

        public static ComponentResourceKey SelectFilteredItems { get; } = new ComponentResourceKey( ThisClass, nameof( SelectFilteredItems ) );

        public static ComponentResourceKey Sort { get; } = new ComponentResourceKey( ThisClass, nameof( Sort ) );

        public static ComponentResourceKey StorageLocation { get; } = new ComponentResourceKey( ThisClass, nameof( StorageLocation ) );

        public static ComponentResourceKey StorageLocationDirectory { get; } = new ComponentResourceKey( ThisClass, nameof( StorageLocationDirectory ) );

        public static ComponentResourceKey StorageLocationFile { get; } = new ComponentResourceKey( ThisClass, nameof( StorageLocationFile ) );

        /// <summary>
        /// SwitchClosed, SwitchOff, SwitchOn and SwitchOpen are four distinct ids. The class maps
        /// none of them onto another, so each needs its own resource.
        /// </summary>
        public static ComponentResourceKey SwitchClosed { get; } = new ComponentResourceKey( ThisClass, nameof( SwitchClosed ) );

        public static ComponentResourceKey SwitchOff { get; } = new ComponentResourceKey( ThisClass, nameof( SwitchOff ) );

        public static ComponentResourceKey SwitchOn { get; } = new ComponentResourceKey( ThisClass, nameof( SwitchOn ) );

        public static ComponentResourceKey SwitchOpen { get; } = new ComponentResourceKey( ThisClass, nameof( SwitchOpen ) );

        public static ComponentResourceKey Table { get; } = new ComponentResourceKey( ThisClass, nameof( Table ) );

        public static ComponentResourceKey TopoCluster { get; } = new ComponentResourceKey( ThisClass, nameof( TopoCluster ) );

        /// <summary>
        /// The id is "UnBlock" with a capital B, taken from the property name. Renaming the
        /// property, even only in casing, changes the id and leaves existing dictionary entries
        /// unmatched.
        /// </summary>
        public static ComponentResourceKey UnBlock { get; } = new ComponentResourceKey( ThisClass, nameof( UnBlock ) );

        public static ComponentResourceKey Undo { get; } = new ComponentResourceKey( ThisClass, nameof( Undo ) );

        /// <summary>
        /// Its id differs from "SelectFilteredItems" by the "Un" prefix, so the two keys never
        /// compare equal.
        /// </summary>
        public static ComponentResourceKey UnSelectFilteredItems { get; } = new ComponentResourceKey( ThisClass, nameof( UnSelectFilteredItems ) );

        public static ComponentResourceKey ValidationDetails { get; } = new ComponentResourceKey( ThisClass, nameof( ValidationDetails ) );

        public static ComponentResourceKey Wait { get; } = new ComponentResourceKey( ThisClass, nameof( Wait ) );

        public static ComponentResourceKey Warning { get; } = new ComponentResourceKey( ThisClass, nameof( Warning ) );

        /// <summary>
        /// A new key can go anywhere after ThisClass, because no initializer depends on another
        /// key; only its nameof-derived id must not repeat an existing one.
        /// </summary>
        public static ComponentResourceKey ZoomToSelection { get; } = new ComponentResourceKey( ThisClass, nameof( ZoomToSelection ) );
    }
}
