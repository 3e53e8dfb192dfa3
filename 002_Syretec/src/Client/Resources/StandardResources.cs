/*
 * Holds shared static resource keys and layout sizes for XAML to reference. StandardPenKeys
 * exposes ComponentResourceKey instances, each pairing this class's type with a fixed id.
 * StandardSizes builds GridLength, Thickness and plain Double values from three base spacings.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Resources
{
    public static class StandardPenKeys
    {
        #region Private Fields

        /// <summary>
        /// Declared before the key properties because static initializers run in text order; placed
        /// below them, each key would be built while ThisClass is still null.
        /// </summary>
        private static readonly Type ThisClass = typeof( StandardPenKeys );

        #endregion Private Fields


        #region Public Properties

        /// <summary>
        /// ComponentResourceKey equality compares the type and the id, so a key written in XAML
        /// with this class and the same id string finds the same resource.
        /// </summary>
        public static ComponentResourceKey IconAction
        {
            get;
        } = new ComponentResourceKey( ThisClass, "IconAction" );

        public static ComponentResourceKey IconOverlayDelete
        {
            get;
        } = new ComponentResourceKey( ThisClass, "IconOverlayDelete" );

        public static ComponentResourceKey IconNewItem
        {
            get;
        } = new ComponentResourceKey( ThisClass, "IconNewItem" );

        public static ComponentResourceKey IconOther
        {
            get;
        } = new ComponentResourceKey( ThisClass, "IconOther" );

        #endregion Public Properties

    }

    public static class StandardSizes
    {
        #region Private Fields

        /// <summary>
        /// Most sizes below derive from these three constants; because they are Double, NORMAL / 2
        /// is 2.5, not 2.
        /// </summary>
        private const Double BIG = 10;
        private const Double NORMAL = 5;
        private const Double SMALL = 3;

        #endregion Private Fields

        #region Public Properties

        public static GridLength GridColumnSpace
        {
            get => gridColumnSpace;
        }
        /// <summary>
        /// A one-argument GridLength is a fixed pixel size, so this gap is 5 wide. GridLength and
        /// Thickness are structs, so callers get copies and cannot change the shared values.
        /// </summary>
        private static readonly GridLength gridColumnSpace = new GridLength( NORMAL );

        public static GridLength GridColumnSpaceSmall
        {
            get => gridColumnSpaceSmall;
        }
        private static readonly GridLength gridColumnSpaceSmall = new GridLength( SMALL );

        /// <summary>
        /// Auto-property initializers and backing fields are mixed here; both forms are read-only
        /// and computed once when the type initializes.
        /// </summary>
        public static GridLength GridColumnSpaceBig
        {
            get;
        } = new GridLength( BIG );


        public static GridLength GridRowSpace
        {
            get => gridRowSpace;
        }
        private static readonly GridLength gridRowSpace = new GridLength( NORMAL );

        public static GridLength GridRowSpaceSmall
        {
            get => gridRowSpaceSmall;
        }
        private static readonly GridLength gridRowSpaceSmall = new GridLength( SMALL );

        public static GridLength GridRowSpaceBig
        {
            get;
        } = new GridLength( BIG );


        public static Thickness MarginAll
        {
            get => marginAll;
        }
        private static readonly Thickness marginAll = new Thickness( NORMAL );
        /// <summary>
        /// NORMAL / 2 gives 2.5 on every side, half of MarginAll.
        /// </summary>
        public static Thickness MarginAllHalf
        {
            get;
        } = new Thickness( ( NORMAL / 2 ) );

        public static Thickness MarginLeft
        {
            get => marginLeft;
        }
        /// <summary>
        /// Thickness takes left, top, right, bottom, so this puts 5 on the left only.
        /// </summary>
        private static readonly Thickness marginLeft = new Thickness( NORMAL, 0, 0, 0 );
        public static Thickness MarginLeftSmall
        {
            get => marginLeftSmall;
        }
        private static readonly Thickness marginLeftSmall = new Thickness( SMALL, 0, 0, 0 );
        public static Thickness MarginLeftBig
        {
            get;
        } = new Thickness( BIG, 0, 0, 0 );

        /// <summary>
        /// Right is the third argument, giving 0, 0, 5, 0.
        /// </summary>
        public static Thickness MarginRight
        {
            get;
        } = new Thickness( 0, 0, NORMAL, 0 );
        public static Thickness MarginRightSmall
        {
            get;
        } = new Thickness( 0, 0, SMALL, 0 );
        public static Thickness MarginRightBig
        {
            get;
        } = new Thickness( 0, 0, BIG, 0 );

        public static Thickness MarginTop
        {
            get => marginTop;
        }
        private static readonly Thickness marginTop = new Thickness( 0, NORMAL, 0, 0 );
        public static Thickness MarginTopSmall
        {
            get => marginTopSmall;
        }
        private static readonly Thickness marginTopSmall = new Thickness( 0, SMALL, 0, 0 );
        public static Thickness MarginTopBig
        {
            get;
        } = new Thickness( 0, BIG, 0, 0 );

        public static Thickness MarginBottom
        {
            get;
        } = new Thickness( 0, 0, 0, NORMAL );
        public static Thickness MarginBottomSmall
        {
            get;
        } = new Thickness( 0, 0, 0, SMALL );
        public static Thickness MarginBottomBig
        {
            get;
        } = new Thickness( 0, 0, 0, BIG );

        public static Thickness MarginTopBottom
        {
            get => marginTopBottom;
        }
        /// <summary>
        /// Top and bottom are both 5, left and right 0; the Half variant below uses 2.5 for each.
        /// </summary>
        private static readonly Thickness marginTopBottom = new Thickness( 0, NORMAL, 0, NORMAL );
        public static Thickness MarginTopBottomHalf
        {
            get;
        } = new Thickness( 0, ( NORMAL / 2 ), 0, ( NORMAL / 2 ) );

        public static Thickness MarginWindowControl
        {
            get => marginWindowControl;
        }
        private static readonly Thickness marginWindowControl = new Thickness( NORMAL );

        /// <summary>
        /// Plain numbers, not derived from the spacing constants, so changing BIG, NORMAL or SMALL
        /// leaves 18 and 14 unchanged.
        /// </summary>
        public static Double DropTargetDefaultSize
        {
            get;
        } = 18;

        public static Double DropTargetSmallSize
        {
            get;
        } = 14;
        #endregion Public Properties
    }
}
