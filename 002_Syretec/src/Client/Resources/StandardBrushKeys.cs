#region Header
//BrushKeys.cs - Generic definitions of keys that are used in ResourceDictionaries
//Windows.Resources are a style of defining
#endregion

#region Using Directives
using System;
using System.Windows;
#endregion


namespace Syretec.Client.Resources
{
    /// <summary>
    /// Contains the list of stated unique id's of the static methods used for the "Static Resources" mechanism by the WPF framework.
    /// </summary>
    public static class StandardBrushKeys
    {
        #region public ComponentResourceKeys we currently use

        /// <summary>
        /// Owner type passed as TypeInTargetAssembly to every key in the class, so all keys here
        /// share one type and differ only by their id string. Static initializers run in the order
        /// they appear, and this one sits above every field and auto-property initializer that
        /// reads it; moved below them, those constructors would receive a null type. For a
        /// ComponentResourceKey, WPF also uses this type's assembly when it falls back to theme
        /// dictionaries after the element and application resources yield no match.
        /// </summary>
        private static readonly Type ThisClass = typeof(StandardBrushKeys);

        /// <summary>
        /// Expression-bodied getter that returns the cached field, so every read yields the one
        /// instance built during static initialization. Lookups do not depend on that shared
        /// instance: ComponentResourceKey equality compares the owner type and the id. A dictionary
        /// entry matches this key only if its key has typeof(StandardBrushKeys) and the exact id
        /// "ButtonStaticBackground" from the field initializer. The property name itself plays no
        /// part in the match.
        /// </summary>
        public static ComponentResourceKey ButtonStaticBackground => buttonStaticBackground;
        /// <summary>
        /// Reading this property triggers the type initializer if it has not yet run, because the
        /// getter reads a static field. By the time any getter returns, every field below has been
        /// assigned, even though the fields are declared much further down the file.
        /// </summary>
        public static ComponentResourceKey ButtonStaticBorder => buttonStaticBorder;
        public static ComponentResourceKey ButtonDisabledBackground => buttonDisabledBackground;
        /// <summary>
        /// Among the Button keys, only the Disabled state also has a Foreground id. Static,
        /// IsChecked, IsPressed and MouseOver each pair just a Background with a Border. Code that
        /// builds a state-to-brush table from this class cannot assume every state offers the same
        /// parts.
        /// </summary>
        public static ComponentResourceKey ButtonDisabledBorder => buttonDisabledBorder;
        public static ComponentResourceKey ButtonDisabledForeground => buttonDisabledForeground;
        /// <summary>
        /// IsChecked keys stand beside IsPressed and MouseOver. A dictionary can therefore give a
        /// checked toggle its own brushes, separate from the pressed look, only by defining both
        /// ids. If it leaves one out, a StaticResource reference to that key fails when the XAML
        /// loads, and a DynamicResource reference leaves the property at its default.
        /// </summary>
        public static ComponentResourceKey ButtonIsCheckedBackground => buttonIsCheckedBackground;
        public static ComponentResourceKey ButtonIsCheckedBorder => buttonIsCheckedBorder;
        public static ComponentResourceKey ButtonIsPressedBackground => buttonIsPressedBackground;
        public static ComponentResourceKey ButtonIsPressedBorder => buttonIsPressedBorder;
        public static ComponentResourceKey ButtonMouseOverBackground => buttonMouseOverBackground;
        public static ComponentResourceKey ButtonMouseOverBorder => buttonMouseOverBorder;

        /// <summary>
        /// The ButtonClose keys form their own set. They are a Cross id for the resting state plus
        /// MouseOver Background, Border and Cross, with no pressed or disabled variant among them.
        /// Their ids begin with ButtonClose, so they never collide with the plain Button ids above,
        /// even where the suffix is the same, as with MouseOverBackground.
        /// </summary>
        public static ComponentResourceKey ButtonCloseCross => buttonCloseCross;
        public static ComponentResourceKey ButtonCloseMouseOverBackground => buttonCloseMouseOverBackground;
        public static ComponentResourceKey ButtonCloseMouseOverBorder => buttonCloseMouseOverBorder;
        /// <summary>
        /// The resting cross and the mouse-over cross are separate ids, so a dictionary may give
        /// them different brushes. If it wants them identical, it has to define both entries, since
        /// one key never falls back to another.
        /// </summary>
        public static ComponentResourceKey ButtonCloseMouseOverCross => buttonCloseMouseOverCross;

        /// <summary>
        /// Each of the four CheckBox states (Static, Disabled, IsPressed, MouseOver) has exactly
        /// three parts: Background, Border and Mark. The grid is complete, so every state/part pair
        /// resolves to a distinct id.
        /// </summary>
        public static ComponentResourceKey CheckBoxStaticBackground => checkBoxStaticBackground;
        /// <summary>
        /// The backing field is named checkBoxBorder, but the id it carries is
        /// "CheckBoxStaticBorder", the same as this property. Renaming the field has no effect on
        /// lookups. Changing that id string would detach every dictionary entry and reference that
        /// uses the current spelling.
        /// </summary>
        public static ComponentResourceKey CheckBoxStaticBorder => checkBoxBorder;
        public static ComponentResourceKey CheckBoxStaticMark => checkBoxStaticMark;
        /// <summary>
        /// Disabled sits between Static and IsPressed here, while the Button group lists it after
        /// Static as well. Declaration order only decides the order in which the type initializer
        /// builds the keys and has no effect on how they are looked up.
        /// </summary>
        public static ComponentResourceKey CheckBoxDisabledBackground => checkBoxDisabledBackground;
        public static ComponentResourceKey CheckBoxDisabledBorder => checkBoxDisabledBorder;
        public static ComponentResourceKey CheckBoxDisabledMark => checkBoxDisabledMark;
        public static ComponentResourceKey CheckBoxIsPressedBackground => checkBoxIsPressedBackground;
        public static ComponentResourceKey CheckBoxIsPressedBorder => checkBoxIsPressedBorder;
        public static ComponentResourceKey CheckBoxIsPressedMark => checkBoxIsPressedMark;
        public static ComponentResourceKey CheckBoxMouseOverBackground => checkBoxMouseOverBackground;
        public static ComponentResourceKey CheckBoxMouseOverBorder => checkBoxMouseOverBorder;
        public static ComponentResourceKey CheckBoxMouseOverMark => checkBoxMouseOverMark;

        /// <summary>
        /// The ComboBox ids combine a state (Static, MouseOver, IsPressed, Disabled), an optional
        /// Editable marker and a part: Glyph, Background, Border, ButtonBackground or ButtonBorder.
        /// The non-static states each carry all seven combinations. For example,
        /// ComboBoxMouseOverEditableButtonBorder joins MouseOver, Editable and ButtonBorder.
        /// </summary>
        public static ComponentResourceKey ComboBoxStaticGlyph => comboBoxStaticGlyph;
        public static ComponentResourceKey ComboBoxStaticBackground => comboBoxStaticBackground;
        public static ComponentResourceKey ComboBoxStaticBorder => comboBoxStaticBorder;
        /// <summary>
        /// The resting editable ids drop the word Static. They read ComboBoxEditableBackground
        /// rather than ComboBoxStaticEditableBackground, while the other states insert Editable
        /// after the state word. Code that assembled ids by joining control, state and part would
        /// miss these four resting editable keys.
        /// </summary>
        public static ComponentResourceKey ComboBoxEditableBackground => comboBoxEditableBackground;
        public static ComponentResourceKey ComboBoxEditableBorder => comboBoxEditableBorder;
        /// <summary>
        /// ButtonBackground and ButtonBorder are separate ids from Background and Border, so the
        /// editable form exposes its drop-down region as its own pair of resources. The
        /// non-editable form has no such pair.
        /// </summary>
        public static ComponentResourceKey ComboBoxEditableButtonBackground => comboBoxEditableButtonBackground;
        public static ComponentResourceKey ComboBoxEditableButtonBorder => comboBoxEditableButtonBorder;
        /// <summary>
        /// Glyph ids exist for the Static, MouseOver, IsPressed and Disabled states, but there is
        /// no editable glyph variant. A dictionary therefore supplies one glyph brush per state,
        /// whatever the editable setting.
        /// </summary>
        public static ComponentResourceKey ComboBoxMouseOverGlyph => comboBoxMouseOverGlyph;
        public static ComponentResourceKey ComboBoxMouseOverBackground => comboBoxMouseOverBackground;
        public static ComponentResourceKey ComboBoxMouseOverBorder => comboBoxMouseOverBorder;
        public static ComponentResourceKey ComboBoxMouseOverEditableBackground => comboBoxMouseOverEditableBackground;
        public static ComponentResourceKey ComboBoxMouseOverEditableBorder => comboBoxMouseOverEditableBorder;
        public static ComponentResourceKey ComboBoxMouseOverEditableButtonBackground => comboBoxMouseOverEditableButtonBackground;
        public static ComponentResourceKey ComboBoxMouseOverEditableButtonBorder => comboBoxMouseOverEditableButtonBorder;
        public static ComponentResourceKey ComboBoxIsPressedGlyph => comboBoxIsPressedGlyph;
        public static ComponentResourceKey ComboBoxIsPressedBackground => comboBoxIsPressedBackground;
        public static ComponentResourceKey ComboBoxIsPressedBorder => comboBoxIsPressedBorder;
        public static ComponentResourceKey ComboBoxIsPressedEditableBackground => comboBoxIsPressedEditableBackground;
        public static ComponentResourceKey ComboBoxIsPressedEditableBorder => comboBoxIsPressedEditableBorder;
        public static ComponentResourceKey ComboBoxIsPressedEditableButtonBackground => comboBoxIsPressedEditableButtonBackground;
        public static ComponentResourceKey ComboBoxIsPressedEditableButtonBorder => comboBoxIsPressedEditableButtonBorder;
        /// <summary>
        /// The Disabled set mirrors MouseOver and IsPressed part for part. Adding a new ComboBox
        /// part means adding one id per state, plus the resting id in either the Static or the
        /// Editable naming, to keep that symmetry.
        /// </summary>
        public static ComponentResourceKey ComboBoxDisabledGlyph => comboBoxDisabledGlyph;
        public static ComponentResourceKey ComboBoxDisabledBackground => comboBoxDisabledBackground;
        public static ComponentResourceKey ComboBoxDisabledBorder => comboBoxDisabledBorder;
        public static ComponentResourceKey ComboBoxDisabledEditableBackground => comboBoxDisabledEditableBackground;
        public static ComponentResourceKey ComboBoxDisabledEditableBorder => comboBoxDisabledEditableBorder;
        public static ComponentResourceKey ComboBoxDisabledEditableButtonBackground => comboBoxDisabledEditableButtonBackground;
        public static ComponentResourceKey ComboBoxDisabledEditableButtonBorder => comboBoxDisabledEditableButtonBorder;
        /// <summary>
        /// This is the only ComboBox key naming a TextBox part, and it has a Static form only.
        /// There is no mouse-over, pressed or disabled counterpart.
        /// </summary>
        public static ComponentResourceKey ComboBoxTextBoxStaticBackground => comboBoxTextBoxStaticBackground;

        /// <summary>
        /// The ContextMenu keys pair a Background and Border for the menu with a separate Icons
        /// Background and two Icons borders. Inner and Outer are distinct ids, so two nested
        /// borders can be coloured independently.
        /// </summary>
        public static ComponentResourceKey ContextMenuBackground => contextMenuBackground;
        public static ComponentResourceKey ContextMenuBorder => contextMenuBorder;
        public static ComponentResourceKey ContextMenuIconsBackground => contextMenuIconsBackground;
        /// <summary>
        /// Inner and Outer differ only in their last word. A dictionary that defines one and not
        /// the other leaves a reference to the missing id unresolved.
        /// </summary>
        public static ComponentResourceKey ContextMenuIconsBorderInner => contextMenuIconsBorderInner;
        public static ComponentResourceKey ContextMenuIconsBorderOuter => contextMenuIconsBorderOuter;

        /// <summary>
        /// From here, some keys use get-only auto-properties with inline initializers instead of a
        /// named backing field. The compiler-generated field is assigned once during static
        /// initialization, so each read still returns one shared instance. Because these
        /// initializers also read ThisClass, they too must stay below its declaration.
        /// </summary>
        public static ComponentResourceKey DatePickerTextBoxWatermarkBorder { get; } = new ComponentResourceKey(ThisClass, "DatePickerTextBoxWatermarkBorder");
        /// <summary>
        /// The id repeats the property name exactly as spelled. Id matching is exact and
        /// case-sensitive, so any dictionary entry for this key has to use this spelling character
        /// for character.
        /// </summary>
        public static ComponentResourceKey DatePickerTextBoxWatermarKeyVisual { get; } = new ComponentResourceKey(ThisClass, "DatePickerTextBoxWatermarKeyVisual");


        /// <summary>
        /// DropTargetBackground and DropTargetBorder carry no control-name prefix. Their ids are
        /// therefore distinct from ScEntityDropTargetBackground and ScEntityDropTargetBorder
        /// further down, even though the words overlap.
        /// </summary>
        public static ComponentResourceKey DropTargetBackground { get; } = new ComponentResourceKey(ThisClass, "DropTargetBackground");
        public static ComponentResourceKey DropTargetBorder { get; } = new ComponentResourceKey(ThisClass, "DropTargetBorder");

        /// <summary>
        /// Foreground and Border use the prefix written here, while the fill and drop-down keys
        /// that follow use their own prefix. Each id string stands alone, so a dictionary must
        /// spell each one as declared for the lookup to succeed.
        /// </summary>
        public static ComponentResourceKey DataPickerForeground { get; } = new ComponentResourceKey(ThisClass, "DataPickerForeground");
        public static ComponentResourceKey DataPickerBorder { get; } = new ComponentResourceKey(ThisClass, "DataPickerBorder");
        /// <summary>
        /// RectFill has no Ddbtn segment. It is a separate id from DatePickerDdbtnRectFill below,
        /// and the two can hold different brushes.
        /// </summary>
        public static ComponentResourceKey DatePickerRectFill { get; } = new ComponentResourceKey(ThisClass, "DatePickerRectFill");

        /// <summary>
        /// The DatePickerDdbtn keys share that prefix and differ only in the suffix that follows.
        /// Each id equals its property name, so the abbreviated segments are part of the lookup
        /// string and must appear unchanged in the defining dictionary.
        /// </summary>
        public static ComponentResourceKey DatePickerDdbtnBackground { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBackground");
        /// <summary>
        /// HighBorder, BackBackground/BackBorder and BckgrdBackground/BckgrdBorder are five
        /// separate ids. Two suffixes in the group end in Background and three end in Border, and
        /// none of them falls back to another.
        /// </summary>
        public static ComponentResourceKey DatePickerDdbtnBrdHighBorder { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrdHighBorder");
        public static ComponentResourceKey DatePickerDdbtnBrdBackBackground { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrdBackBackground");
        public static ComponentResourceKey DatePickerDdbtnBrdBackBorder { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrdBackBorder");
        public static ComponentResourceKey DatePickerDdbtnBrdBckgrdBackground { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrdBckgrdBackground");
        public static ComponentResourceKey DatePickerDdbtnBrdBckgrdBorder { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrdBckgrdBorder");

        /// <summary>
        /// Fill and Stroke for the same Rect segment are separate ids, so a shape referencing both
        /// needs two dictionary entries.
        /// </summary>
        public static ComponentResourceKey DatePickerDdbtnRectFill { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnRectFill");
        public static ComponentResourceKey DatePickerDdbtnRectStroke { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnRectStroke");

        /// <summary>
        /// PathFill and ElliFill are the only fill keys in the group that have no matching stroke
        /// id.
        /// </summary>
        public static ComponentResourceKey DatePickerDdbtnPathFill { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnPathFill");
        public static ComponentResourceKey DatePickerDdbtnElliFill { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnElliFill");

        /// <summary>
        /// This is the only key in the group that carries its own state segment after Brd, so any
        /// state-dependent look needs an id like this per state.
        /// </summary>
        public static ComponentResourceKey DatePickerDdbtnBrddisBorder { get; } = new ComponentResourceKey(ThisClass, "DatePickerDdbtnBrddisBorder");

        /// <summary>
        /// The Expander keys cover four states (Static, MouseOver, IsPressed, Disabled), each with
        /// ArrowStroke, CircleFill and CircleStroke. A complete dictionary therefore defines one
        /// brush per state for each of the three parts.
        /// </summary>
        public static ComponentResourceKey ExpanderStaticArrowStroke => expanderStaticArrowStroke;
        public static ComponentResourceKey ExpanderStaticCircleFill => expanderStaticCircleFill;
        public static ComponentResourceKey ExpanderStaticCircleStroke => expanderStaticCircleStroke;
        /// <summary>
        /// The state word sits between the control name and the part, so the MouseOver ids of this
        /// group all start with ExpanderMouseOver. A search for one state across the group matches
        /// a single prefix.
        /// </summary>
        public static ComponentResourceKey ExpanderMouseOverArrowStroke => expanderMouseOverArrowStroke;
        public static ComponentResourceKey ExpanderMouseOverCircleFill => expanderMouseOverCircleFill;
        public static ComponentResourceKey ExpanderMouseOverCircleStroke => expanderMouseOverCircleStroke;
        public static ComponentResourceKey ExpanderIsPressedArrowStroke => expanderIsPressedArrowStroke;
        public static ComponentResourceKey ExpanderIsPressedCircleFill => expanderIsPressedCircleFill;
        public static ComponentResourceKey ExpanderIsPressedCircleStroke => expanderIsPressedCircleStroke;
        /// <summary>
        /// The Disabled keys complete the grid, and no ArrowFill id exists in any state; the arrow
        /// is given strokes only.
        /// </summary>
        public static ComponentResourceKey ExpanderDisabledArrowStroke => expanderDisabledArrowStroke;
        public static ComponentResourceKey ExpanderDisabledCircleFill => expanderDisabledCircleFill;
        public static ComponentResourceKey ExpanderDisabledCircleStroke => expanderDisabledCircleStroke;

        /// <summary>
        /// This is the only GridSplitter key, and it has no state variants.
        /// </summary>
        public static ComponentResourceKey GridSplitterPreviewBackground => gridSplitterPreviewBackground;

        /// <summary>
        /// The GridView keys split into three id prefixes: GridView for the view itself,
        /// GridViewColumnHeader and GridViewItem. The GridViewScrollViewerFrame key at the end of
        /// the group stands alone.
        /// </summary>
        public static ComponentResourceKey GridViewStaticBorder => gridViewStaticBorder;
        public static ComponentResourceKey GridViewStaticForeground => gridViewStaticForeground;
        public static ComponentResourceKey GridViewColumnHeaderStaticBackground => gridViewColumnHeaderStaticBackground;
        public static ComponentResourceKey GridViewColumnHeaderStaticBorder => gridViewColumnHeaderStaticBorder;
        /// <summary>
        /// UpperHighlight ids appear for the static header, the pressed header, the static item and
        /// the selected item. A dictionary can give each of these its own highlight.
        /// </summary>
        public static ComponentResourceKey GridViewColumnHeaderStaticUpperHighlight => gridViewColumnHeaderStaticUpperHighlight;
        public static ComponentResourceKey GridViewColumnHeaderStaticSortArrow => gridViewColumnHeaderStaticSortArrow;
        public static ComponentResourceKey GridViewColumnHeaderStaticHeaderGripper => gridViewColumnHeaderStaticHeaderGripper;
        public static ComponentResourceKey GridViewColumnHeaderMouseOverBackground => gridViewColumnHeaderMouseOverBackground;
        /// <summary>
        /// In the header ids, the hover border is a separate part name (HoverBorder), not plain
        /// Border. It has MouseOver and IsPressed variants but no static one.
        /// </summary>
        public static ComponentResourceKey GridViewColumnHeaderMouseOverHoverBorder => gridViewColumnHeaderMouseOverHoverBorder;
        public static ComponentResourceKey GridViewColumnHeaderIsPressedBackground => gridViewColumnHeaderIsPressedBackground;
        public static ComponentResourceKey GridViewColumnHeaderIsPressedHoverBorder => gridViewColumnHeaderIsPressedHoverBorder;
        /// <summary>
        /// Only the pressed header has both a HoverBorder and a PressBorder id, so two borders can
        /// be drawn at once in that state.
        /// </summary>
        public static ComponentResourceKey GridViewColumnHeaderIsPressedPressBorder => gridViewColumnHeaderIsPressedPressBorder;
        public static ComponentResourceKey GridViewColumnHeaderIsPressedUpperHighlight => gridViewColumnHeaderIsPressedUpperHighlight;
        /// <summary>
        /// FocusVisualStroke is the only focus-related key in the GridView group and has no state
        /// word.
        /// </summary>
        public static ComponentResourceKey GridViewItemFocusVisualStroke => gridViewItemFocusVisualStroke;
        public static ComponentResourceKey GridViewItemStaticUpperHighlight => gridViewItemStaticUpperHighlight;
        public static ComponentResourceKey GridViewItemMouseOverBackground => gridViewItemMouseOverBackground;
        public static ComponentResourceKey GridViewItemMouseOverBorder => gridViewItemMouseOverBorder;
        /// <summary>
        /// The selected item has four variants: plain IsSelected with Background, Border,
        /// InnerBorder and UpperHighlight, then IsSelectedActive and IsSelectedMouseOver with
        /// Background and Border only. For example, the key for a selected item under the pointer
        /// is GridViewItemIsSelectedMouseOverBackground, not GridViewItemMouseOverBackground.
        /// </summary>
        public static ComponentResourceKey GridViewItemIsSelectedBackground => gridViewItemIsSelectedBackground;
        public static ComponentResourceKey GridViewItemIsSelectedBorder => gridViewItemIsSelectedBorder;
        public static ComponentResourceKey GridViewItemIsSelectedInnerBorder => gridViewItemIsSelectedInnerBorder;
        public static ComponentResourceKey GridViewItemIsSelectedUpperHighlight => gridViewItemIsSelectedUpperHighlight;
        /// <summary>
        /// Active is written after IsSelected here. The ListBox keys further down write
        /// SelectedActive without Is, so the two groups' ids cannot be derived from one another by
        /// swapping the control name.
        /// </summary>
        public static ComponentResourceKey GridViewItemIsSelectedActiveBackground => gridViewItemIsSelectedActiveBackground;
        public static ComponentResourceKey GridViewItemIsSelectedActiveBorder => gridViewItemIsSelectedActiveBorder;
        public static ComponentResourceKey GridViewItemIsSelectedMouseOverBackground => gridViewItemIsSelectedMouseOverBackground;
        public static ComponentResourceKey GridViewItemIsSelectedMouseOverBorder => gridViewItemIsSelectedMouseOverBorder;
        /// <summary>
        /// The ScrollViewerFrame key ends the GridView group and carries no state.
        /// </summary>
        public static ComponentResourceKey GridViewScrollViewerFrame => gridViewScrollViewerFrame;

        /// <summary>
        /// GroupBoxBorder and GroupBoxBorderFrame are separate ids, so the border and the frame can
        /// use different brushes.
        /// </summary>
        public static ComponentResourceKey GroupBoxBorder => groupBoxBorder;
        public static ComponentResourceKey GroupBoxBorderFrame => groupBoxBorderFrame;

        /// <summary>
        /// The id carries only the MouseOver state. It is distinct from
        /// RichTextBoxHyperlinkMouseOverForeground further down, so the two can be styled
        /// separately.
        /// </summary>
        public static ComponentResourceKey HyperlinkMouseOverForeground => hyperlinkMouseOverForeground;

        /// <summary>
        /// This is the only Label key, with a single Foreground id.
        /// </summary>
        public static ComponentResourceKey LabelForeground => labelForeground;

        /// <summary>
        /// ListBox ids cover the list itself (Static and Disabled) and its items (MouseOver,
        /// SelectedInactive, SelectedActive), each with a Background and a Border.
        /// </summary>
        public static ComponentResourceKey ListBoxStaticBackground => listBoxStaticBackground;
        public static ComponentResourceKey ListBoxStaticBorder => listBoxStaticBorder;
        public static ComponentResourceKey ListBoxDisabledBackground => listBoxDisabledBackground;
        public static ComponentResourceKey ListBoxDisabledBorder => listBoxDisabledBorder;
        public static ComponentResourceKey ListBoxItemMouseOverBackground => listBoxItemMouseOverBackground;
        public static ComponentResourceKey ListBoxItemMouseOverBorder => listBoxItemMouseOverBorder;
        /// <summary>
        /// Inactive and Active are separate selected states. A selected item can therefore look
        /// different depending on whether its list has focus, provided both ids are defined.
        /// </summary>
        public static ComponentResourceKey ListBoxItemSelectedInactiveBackground => listBoxItemSelectedInactiveBackground;
        public static ComponentResourceKey ListBoxItemSelectedInactiveBorder => listBoxItemSelectedInactiveBorder;
        public static ComponentResourceKey ListBoxItemSelectedActiveBackground => listBoxItemSelectedActiveBackground;
        public static ComponentResourceKey ListBoxItemSelectedActiveBorder => listBoxItemSelectedActiveBorder;

        /// <summary>
        /// The Menu keys mix unprefixed menu ids (StaticSeparator, StaticBackground, Text) with
        /// MenuItem ids and one MenuScrollBar id. MenuText is the only one with no state or part
        /// word beyond Text.
        /// </summary>
        public static ComponentResourceKey MenuStaticSeparator => menuStaticSeparator;
        public static ComponentResourceKey MenuStaticBackground => menuStaticBackground;
        public static ComponentResourceKey MenuText => menuText;
        /// <summary>
        /// The MenuItem Static ids name Glyph, GlyphBackground, GlyphBorder, Arrow and three
        /// Submenu parts. Apart from the Arrow, these parts have no non-static counterparts.
        /// </summary>
        public static ComponentResourceKey MenuItemStaticGlyph => menuItemStaticGlyph;
        public static ComponentResourceKey MenuItemStaticGlyphBackground => menuItemStaticGlyphBackground;
        public static ComponentResourceKey MenuItemStaticGlyphBorder => menuItemStaticGlyphBorder;
        public static ComponentResourceKey MenuItemStaticArrow => menuItemStaticArrow;
        public static ComponentResourceKey MenuItemStaticSubmenuBackground => menuItemStaticSubmenuBackground;
        public static ComponentResourceKey MenuItemStaticSubmenuBorder => menuItemStaticSubmenuBorder;
        public static ComponentResourceKey MenuItemStaticSubmenuSeparator => menuItemStaticSubmenuSeparator;
        /// <summary>
        /// Highlighted is a state word used only in this group, alongside Disabled. Disabled has a
        /// Foreground id only, while Highlighted has Background and Border.
        /// </summary>
        public static ComponentResourceKey MenuItemHighlightedBackground => menuItemHighlightedBackground;
        public static ComponentResourceKey MenuItemHighlightedBorder => menuItemHighlightedBorder;
        public static ComponentResourceKey MenuItemDisabledForeground => menuItemDisabledForeground;
        /// <summary>
        /// MenuScrollBarArrow is distinct from every ScrollBar key below, because its id starts
        /// with Menu.
        /// </summary>
        public static ComponentResourceKey MenuScrollBarArrow => menuScrollBarArrow;

        /// <summary>
        /// The two Popup keys, Background and Border, carry a Content segment and have no states.
        /// </summary>
        public static ComponentResourceKey PopupContentBackground => popupContentBackground;
        public static ComponentResourceKey PopupContentBorder => popupContentBorder;

        /// <summary>
        /// The ProgressBar keys give the progress indicator its own id, separate from the bar's
        /// Background and Border.
        /// </summary>
        public static ComponentResourceKey ProgressBarProgress => progressBarProgress;
        public static ComponentResourceKey ProgressBarBackground => progressBarBackground;
        public static ComponentResourceKey ProgressBarBorder => progressBarBorder;

        /// <summary>
        /// RadioButton keys use auto-properties. Their state word is Pressed, not IsPressed as in
        /// Button and CheckBox, so an id such as "RadioButtonIsPressedBackground" would match
        /// nothing here.
        /// </summary>
        public static ComponentResourceKey RadioButtonStaticBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticBackground");
        public static ComponentResourceKey RadioButtonStaticBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticBorder");
        /// <summary>
        /// Glyph is the third part of each RadioButton state, in the position Mark holds for
        /// CheckBox.
        /// </summary>
        public static ComponentResourceKey RadioButtonStaticGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticGlyph");
        public static ComponentResourceKey RadioButtonMouseOverBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverBackground");
        public static ComponentResourceKey RadioButtonMouseOverBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverBorder");
        public static ComponentResourceKey RadioButtonMouseOverGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverGlyph");
        public static ComponentResourceKey RadioButtonPressedBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedBackground");
        public static ComponentResourceKey RadioButtonPressedBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedBorder");
        public static ComponentResourceKey RadioButtonPressedGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedGlyph");
        /// <summary>
        /// The Disabled keys complete the RadioButton grid of four states (Static, MouseOver,
        /// Pressed, Disabled) by three parts (Background, Border, Glyph).
        /// </summary>
        public static ComponentResourceKey RadioButtonDisabledBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledBackground");
        public static ComponentResourceKey RadioButtonDisabledBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledBorder");
        public static ComponentResourceKey RadioButtonDisabledGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledGlyph");

        /// <summary>
        /// This is the only Figure key; it is declared as an auto-property.
        /// </summary>
        public static ComponentResourceKey FigureForeground { get; } = new ComponentResourceKey(ThisClass, "FigureForeground");

        /// <summary>
        /// The Icon keys pair a Foreground with a Pen for some families (Action, OverlayDelete,
        /// Other, NewItem). The backing fields for these properties are declared at the very bottom
        /// of the class. That works because an expression-bodied getter runs only when it is read,
        /// after the type initializer has assigned every field.
        /// </summary>
        public static ComponentResourceKey IconActionForeground => iconActionForeground;
        public static ComponentResourceKey IconActionPen => iconActionPen;

        /// <summary>
        /// IconOverlayDelete is a separate id family from IconDelete below, so an overlay and a
        /// full icon can use different colours.
        /// </summary>
        public static ComponentResourceKey IconOverlayDeleteForeground => iconOverlayDeleteForeground;
        public static ComponentResourceKey IconOverlayDeletePen => iconOverlayDeletePen;

        /// <summary>
        /// IconEntityForeground is an auto-property placed among field-backed keys. The two forms
        /// behave alike: both return one instance created during static initialization.
        /// </summary>
        public static ComponentResourceKey IconEntityForeground { get; } = new ComponentResourceKey(ThisClass, "IconEntityForeground");

        /// <summary>
        /// The Other family has Foreground, Pen, PaleForeground and GrayForeground, giving four ids
        /// to choose from for the same icon family.
        /// </summary>
        public static ComponentResourceKey IconOtherForeground => iconOtherForeground;
        public static ComponentResourceKey IconOtherPen => iconOtherPen;
        public static ComponentResourceKey IconOtherPaleForeground => iconOtherPaleForeground;
        public static ComponentResourceKey IconOtherGrayForeground => iconOtherGrayForeground;

        /// <summary>
        /// IconLogoForeground is declared as an auto-property and has no Pen counterpart.
        /// </summary>
        public static ComponentResourceKey IconLogoForeground { get; } = new ComponentResourceKey(ThisClass, "IconLogoForeground");

        /// <summary>
        /// NewItem pairs a Foreground with a Pen, as Action and Other do.
        /// </summary>
        public static ComponentResourceKey IconNewItemForeground => iconNewItemForeground;
        public static ComponentResourceKey IconNewItemPen => iconNewItemPen;

        /// <summary>
        /// Delete and DeleteRed are independent ids. Defining only IconDeleteForeground leaves
        /// IconDeleteRedForeground unresolved.
        /// </summary>
        public static ComponentResourceKey IconDeleteForeground => iconDeleteForeground;
        public static ComponentResourceKey IconDeleteRedForeground => iconDeleteRedForeground;

        /// <summary>
        /// Error and Folder each have a single Foreground id.
        /// </summary>
        public static ComponentResourceKey IconErrorForeground => iconErrorForeground;
        public static ComponentResourceKey IconFolderForeground => iconFolderForeground;

        /// <summary>
        /// Overlay ids for Configure, Blocked and BlockedDependent have Foreground only.
        /// BlockedDependent shares the Blocked prefix but is a separate key.
        /// </summary>
        public static ComponentResourceKey IconOverlayConfigureForeground => iconOverlayConfigureForeground;
        public static ComponentResourceKey IconOverlayBlockedForeground => iconOverlayBlockedForeground;
        public static ComponentResourceKey IconOverlayBlockedDependentForeground => iconOverlayBlockedDependentForeground;

        /// <summary>
        /// Info, Ok, OkUnblock and Warning each have a single Foreground id. OkUnblock is distinct
        /// from Ok despite the shared prefix.
        /// </summary>
        public static ComponentResourceKey IconInfoForeground => iconInfoForeground;
        public static ComponentResourceKey IconOkForeground => iconOkForeground;
        public static ComponentResourceKey IconOkUnblockForeground => iconOkUnblockForeground;
        public static ComponentResourceKey IconWarningForeground => iconWarningForeground;

        /// <summary>
        /// IconListForeground ends the icon keys; its backing field is the last field declared in
        /// the class.
        /// </summary>
        public static ComponentResourceKey IconListForeground => iconListForeground;


        /// <summary>
        /// ReferenceChanged has Existing and New variants, each with a Sel form, giving four
        /// separate ids with no Foreground or Background suffix.
        /// </summary>
        public static ComponentResourceKey ReferenceChangedExisting { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedExisting");
        public static ComponentResourceKey ReferenceChangedExistingSel { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedExistingSel");
        public static ComponentResourceKey ReferenceChangedNew { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedNew");
        public static ComponentResourceKey ReferenceChangedNewSel { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedNewSel");

        /// <summary>
        /// DataFiltered splits into an Item background and a Text background and foreground.
        /// DataInfoForeground shares only the Data prefix with them.
        /// </summary>
        public static ComponentResourceKey DataFilteredItemBackground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredItemBackground");
        public static ComponentResourceKey DataFilteredTextBackground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredTextBackground");
        public static ComponentResourceKey DataFilteredTextForeground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredTextForeground");
        public static ComponentResourceKey DataInfoForeground { get; } = new ComponentResourceKey(ThisClass, "DataInfoForeground");

        /// <summary>
        /// This is the single DataGrid key, its Border.
        /// </summary>
        public static ComponentResourceKey DataGridBorder { get; } = new ComponentResourceKey(ThisClass, "DataGridBorder");

        /// <summary>
        /// Diagram has Background and Border with no state variants.
        /// </summary>
        public static ComponentResourceKey DiagramBackground { get; } = new ComponentResourceKey(ThisClass, "DiagramBackground");
        public static ComponentResourceKey DiagramBorder { get; } = new ComponentResourceKey(ThisClass, "DiagramBorder");


        /// <summary>
        /// Its id begins with RichTextBox, so it never matches HyperlinkMouseOverForeground even
        /// though the rest of the words are the same.
        /// </summary>
        public static ComponentResourceKey RichTextBoxHyperlinkMouseOverForeground => richTextBoxHyperlinkMouseOverForeground;

        /// <summary>
        /// SliderThumb ids cover Static (Background, Border, Foreground), Disabled, Pressed and
        /// MouseOver (Background and Border), plus a Track pair. Foreground exists only for Static,
        /// and the state word is Pressed, not IsPressed.
        /// </summary>
        public static ComponentResourceKey SliderThumbStaticBackground => sliderThumbStaticBackground;
        public static ComponentResourceKey SliderThumbStaticBorder => sliderThumbStaticBorder;
        public static ComponentResourceKey SliderThumbStaticForeground => sliderThumbStaticForeground;
        public static ComponentResourceKey SliderThumbDisabledBackground => sliderThumbDisabledBackground;
        public static ComponentResourceKey SliderThumbDisabledBorder => sliderThumbDisabledBorder;
        public static ComponentResourceKey SliderThumbPressedBackground => sliderThumbPressedBackground;
        public static ComponentResourceKey SliderThumbPressedBorder => sliderThumbPressedBorder;
        public static ComponentResourceKey SliderThumbMouseOverBackground => sliderThumbMouseOverBackground;
        public static ComponentResourceKey SliderThumbMouseOverBorder => sliderThumbMouseOverBorder;
        /// <summary>
        /// The Track keys sit under the SliderThumb prefix, so their ids read
        /// SliderThumbTrackBackground and SliderThumbTrackBorder rather than SliderTrack....
        /// </summary>
        public static ComponentResourceKey SliderThumbTrackBackground => sliderThumbTrackBackground;
        public static ComponentResourceKey SliderThumbTrackBorder => sliderThumbTrackBorder;

        /// <summary>
        /// ScrollBar ids give Static, MouseOver and IsPressed four parts each (Background, Border,
        /// Glyph, Thumb), while Disabled has only Background, Border and Glyph. A disabled thumb
        /// has no id of its own.
        /// </summary>
        public static ComponentResourceKey ScrollBarStaticBackground => scrollBarStaticBackground;
        public static ComponentResourceKey ScrollBarStaticBorder => scrollBarStaticBorder;
        public static ComponentResourceKey ScrollBarStaticGlyph => scrollBarStaticGlyph;
        public static ComponentResourceKey ScrollBarStaticThumb => scrollBarStaticThumb;
        public static ComponentResourceKey ScrollBarMouseOverBackground => scrollBarMouseOverBackground;
        public static ComponentResourceKey ScrollBarMouseOverBorder => scrollBarMouseOverBorder;
        public static ComponentResourceKey ScrollBarMouseOverGlyph => scrollBarMouseOverGlyph;
        public static ComponentResourceKey ScrollBarMouseOverThumb => scrollBarMouseOverThumb;
        public static ComponentResourceKey ScrollBarIsPressedBackground => scrollBarIsPressedBackground;
        public static ComponentResourceKey ScrollBarIsPressedBorder => scrollBarIsPressedBorder;
        public static ComponentResourceKey ScrollBarIsPressedGlyph => scrollBarIsPressedGlyph;
        public static ComponentResourceKey ScrollBarIsPressedThumb => scrollBarIsPressedThumb;
        /// <summary>
        /// Disabled is the only ScrollBar state without a Thumb id.
        /// </summary>
        public static ComponentResourceKey ScrollBarDisabledBackground => scrollBarDisabledBackground;
        public static ComponentResourceKey ScrollBarDisabledBorder => scrollBarDisabledBorder;
        public static ComponentResourceKey ScrollBarDisabledGlyph => scrollBarDisabledGlyph;

        /// <summary>
        /// StatusBarBackground is the only StatusBar key.
        /// </summary>
        public static ComponentResourceKey StatusBarBackground => statusBarBackground;

        /// <summary>
        /// The TabControl and TabItem keys put the state after the part, as in
        /// TabItemBackgroundMouseOver. The resting state has no state word at all, the reverse of
        /// the Control+State+Part order used by most groups above.
        /// </summary>
        public static ComponentResourceKey TabControlBackground { get; } = new ComponentResourceKey(ThisClass, "TabControlBackground");
        /// <summary>
        /// The part word here is BorderBrush, not Border, so "TabControlBorder" would not match
        /// this key.
        /// </summary>
        public static ComponentResourceKey TabControlBorderBrush { get; } = new ComponentResourceKey(ThisClass, "TabControlBorderBrush");
        public static ComponentResourceKey TabControlTabPanelBackground { get; } = new ComponentResourceKey(ThisClass, "TabControlTabPanelBackground");
        public static ComponentResourceKey TabItemForeground { get; } = new ComponentResourceKey(ThisClass, "TabItemForeground");
        public static ComponentResourceKey TabItemBackground { get; } = new ComponentResourceKey(ThisClass, "TabItemBackground");
        public static ComponentResourceKey TabItemBorderBrush { get; } = new ComponentResourceKey(ThisClass, "TabItemBorderBrush");
        /// <summary>
        /// MouseOver and Disabled variants exist for the TabItem Background and BorderBrush, but
        /// not for Foreground.
        /// </summary>
        public static ComponentResourceKey TabItemBackgroundMouseOver { get; } = new ComponentResourceKey(ThisClass, "TabItemBackgroundMouseOver");
        public static ComponentResourceKey TabItemBorderBrushMouseOver { get; } = new ComponentResourceKey(ThisClass, "TabItemBorderBrushMouseOver");
        public static ComponentResourceKey TabItemBackgroundDisabled { get; } = new ComponentResourceKey(ThisClass, "TabItemBackgroundDisabled");
        public static ComponentResourceKey TabItemBorderBrushDisabled { get; } = new ComponentResourceKey(ThisClass, "TabItemBorderBrushDisabled");

        /// <summary>
        /// TextBox ids name Static, MouseOver and Focus, each for the Border only. There are no
        /// TextBox Background ids in this class.
        /// </summary>
        public static ComponentResourceKey TextBoxStaticBorder => textBoxStaticBorder;
        public static ComponentResourceKey TextBoxMouseOverBorder => textBoxMouseOverBorder;
        public static ComponentResourceKey TextBoxFocusBorder => textBoxFocusBorder;

        /// <summary>
        /// The ToolBar keys use a capital B, while the ones below use Toolbar. Ids compare exactly,
        /// so "ToolBarButtonMouseOverBackground" matches neither group; only the spellings declared
        /// here resolve.
        /// </summary>
        public static ComponentResourceKey ToolBarButtonHover => toolBarButtonHover;
        public static ComponentResourceKey ToolBarGripper => toolBarGripper;
        public static ComponentResourceKey ToolBarHorizontalBackground => toolBarHorizontalBackground;
        public static ComponentResourceKey ToolBarMenuBorder => toolBarMenuBorder;
        public static ComponentResourceKey ToolBarSubMenuBackground => toolBarSubMenuBackground;
        /// <summary>
        /// Horizontal and Vertical variants exist for the toggle-button background and for the
        /// toolbar background, so an orientation change needs both ids defined.
        /// </summary>
        public static ComponentResourceKey ToolBarToggleButtonHorizontalBackground => toolBarToggleButtonHorizontalBackground;
        public static ComponentResourceKey ToolBarToggleButtonVerticalBackground => toolBarToggleButtonVerticalBackground;
        public static ComponentResourceKey ToolBarVerticalBackground => toolBarVerticalBackground;

        /// <summary>
        /// These Toolbar keys cover Button MouseOver, Focus and IsPressed (Background and Border
        /// each), ToggleButton IsChecked and the Tray background. They are distinct from
        /// ToolBarButtonHover above.
        /// </summary>
        public static ComponentResourceKey ToolbarButtonMouseOverBackground => toolbarButtonMouseOverBackground;
        public static ComponentResourceKey ToolbarButtonMouseOverBorder => toolbarButtonMouseOverBorder;
        public static ComponentResourceKey ToolbarButtonFocusBackground => toolbarButtonFocusBackground;
        public static ComponentResourceKey ToolbarButtonFocusBorder => toolbarButtonFocusBorder;
        public static ComponentResourceKey ToolbarButtonIsPressedBackground => toolbarButtonIsPressedBackground;
        public static ComponentResourceKey ToolbarButtonIsPressedBorder => toolbarButtonIsPressedBorder;
        /// <summary>
        /// The IsChecked state appears here only for the toggle button, not for the plain toolbar
        /// button.
        /// </summary>
        public static ComponentResourceKey ToolbarToggleButtonIsCheckedBackground => toolbarToggleButtonIsCheckedBackground;
        public static ComponentResourceKey ToolbarToggleButtonIsCheckedBorder => toolbarToggleButtonIsCheckedBorder;
        public static ComponentResourceKey ToolbarTrayBackground => toolbarTrayBackground;

        /// <summary>
        /// TreeView has a single Border key. The item toggle button has Fill and Stroke for four
        /// conditions: plain, Checked, MouseOver and CheckedMouseOver. A checked button under the
        /// pointer resolves to the CheckedMouseOver pair, not to the Checked or MouseOver pair.
        /// </summary>
        public static ComponentResourceKey TreeViewBorder { get; } = new ComponentResourceKey(ThisClass, "TreeViewBorder");
        public static ComponentResourceKey TreeViewItemToggleButtonFill { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonFill");
        public static ComponentResourceKey TreeViewItemToggleButtonStroke { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonStroke");
        public static ComponentResourceKey TreeViewItemToggleButtonFillChecked { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonFillChecked");
        public static ComponentResourceKey TreeViewItemToggleButtonStrokeChecked { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonStrokeChecked");
        public static ComponentResourceKey TreeViewItemToggleButtonFillMouseOver { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonFillMouseOver");
        public static ComponentResourceKey TreeViewItemToggleButtonStrokeMouseOver { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonStrokeMouseOver");
        /// <summary>
        /// Checked comes before MouseOver in these ids, so
        /// "TreeViewItemToggleButtonFillMouseOverChecked" does not match anything.
        /// </summary>
        public static ComponentResourceKey TreeViewItemToggleButtonFillCheckedMouseOver { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonFillCheckedMouseOver");
        public static ComponentResourceKey TreeViewItemToggleButtonStrokeCheckedMouseOver { get; } = new ComponentResourceKey(ThisClass, "TreeViewItemToggleButtonStrokeCheckedMouseOver");

        /// <summary>
        /// The ScEntity keys are a DropTarget pair distinct from DropTargetBackground and
        /// DropTargetBorder above.
        /// </summary>
        public static ComponentResourceKey ScEntityDropTargetBackground => scEntityDropTargetBackground;
        public static ComponentResourceKey ScEntityDropTargetBorder => scEntityDropTargetBorder;

        /// <summary>
        /// The property name ends in Color, but the id is "ScPropertyGridBorder". A dictionary
        /// entry keyed "ScPropertyGridBorderColor" would not be found through this property.
        /// </summary>
        public static ComponentResourceKey ScPropertyGridBorderColor => scPropertyGridBorder;
        /// <summary>
        /// The selected property-grid item has a Background and a Border, with no other state ids.
        /// </summary>
        public static ComponentResourceKey ScPropertyGridItemSelectedBackground => scPropertyGridItemSelectedBackground;
        public static ComponentResourceKey ScPropertyGridItemSelectedBorder => scPropertyGridItemSelectedBorder;

        /// <summary>
        /// The SCWait keys start with an upper-case SC while the neighbouring keys use Sc. As ids
        /// compare exactly, "ScWaitCanvasBackground" would not match this key.
        /// </summary>
        public static ComponentResourceKey SCWaitCanvasBackground { get; } = new ComponentResourceKey(ThisClass, "SCWaitCanvasBackground");
        public static ComponentResourceKey SCWaitIconStroke { get; } = new ComponentResourceKey(ThisClass, "SCWaitIconStroke");
        /// <summary>
        /// Stroke and Fill for the wait icon are separate ids.
        /// </summary>
        public static ComponentResourceKey SCWaitIconFill { get; } = new ComponentResourceKey(ThisClass, "SCWaitIconFill");

        /// <summary>
        /// ScWizardItem has Static Background and Border, and IsActive Background only.
        /// </summary>
        public static ComponentResourceKey ScWizardItemStaticBackground => scWizardItemStaticBackground;
        public static ComponentResourceKey ScWizardItemStaticBorder => scWizardItemStaticBorder;
        public static ComponentResourceKey ScWizardItemIsActiveBackground => scWizardItemIsActiveBackground;

        /// <summary>
        /// Inside this class the simple name Window binds to this property, not to the
        /// System.Windows.Window type brought in by the using directive. Any code added here that
        /// needs that type must write it fully qualified.
        /// </summary>
        public static ComponentResourceKey Window => window;
        public static ComponentResourceKey WindowFrame => windowFrame;
        public static ComponentResourceKey WindowText => windowText;
        /// <summary>
        /// The WindowButton ids cover Static, Disabled, IsPressed and MouseOver. Static and
        /// Disabled have Foreground only; IsPressed and MouseOver have Background and Foreground.
        /// </summary>
        public static ComponentResourceKey WindowButtonStaticForeground => windowButtonStaticForeground;
        public static ComponentResourceKey WindowButtonDisabledForeground => windowButtonDisabledForeground;
        public static ComponentResourceKey WindowButtonIsPressedBackground => windowButtonIsPressedBackground;
        public static ComponentResourceKey WindowButtonIsPressedForeground => windowButtonIsPressedForeground;
        public static ComponentResourceKey WindowButtonMouseOverBackground => windowButtonMouseOverBackground;
        public static ComponentResourceKey WindowButtonMouseOverForeground => windowButtonMouseOverForeground;
        /// <summary>
        /// The header pair, Background and Foreground, is separate from the plain Window and
        /// WindowText ids.
        /// </summary>
        public static ComponentResourceKey WindowHeaderBackground => windowHeaderBackground;
        public static ComponentResourceKey WindowHeaderForeground => windowHeaderForeground;

        /// <summary>
        /// The General keys are not tied to a control name. Most are field-backed; the two
        /// HighlightText keys below are auto-properties, and both forms yield one shared instance.
        /// </summary>
        public static ComponentResourceKey GeneralControlBackground => generalControlBackground;
        public static ComponentResourceKey GeneralControlDark => generalControlDark;
        public static ComponentResourceKey GeneralControlText => generalControlText;
        public static ComponentResourceKey GeneralGrayText => generalGrayText;
        public static ComponentResourceKey GeneralHighlight => generalHighlight;
        /// <summary>
        /// GeneralHighlightText has no backing field in the private region below. Its
        /// compiler-generated field is set during static initialization, after ThisClass, like the
        /// named fields.
        /// </summary>
        public static ComponentResourceKey GeneralHighlightText { get; } = new ComponentResourceKey(ThisClass, "GeneralHighlightText");
        public static ComponentResourceKey GeneralHotTrack => generalHotTrack;
        /// <summary>
        /// The inactive selection has a highlight id and a matching text id, mirroring
        /// GeneralHighlight and GeneralHighlightText for the focused case.
        /// </summary>
        public static ComponentResourceKey GeneralInactiveSelectionHighlight => generalInactiveSelectionHighlight;
        public static ComponentResourceKey GeneralInactiveSelectionHighlightText { get; } = new ComponentResourceKey(ThisClass, "GeneralInactiveSelectionHighlightText");

        #endregion

        #region private static ComponentResourceKey definitions - Constructors for StaticResources

        /// <summary>
        /// The backing fields for the expression-bodied properties start here. The type initializer
        /// assigns them in declaration order, interleaved with the auto-property initializers above
        /// it. Every initializer passes ThisClass as the owner type and an id string that is the
        /// property's name in all cases except ScPropertyGridBorderColor.
        /// </summary>
        static readonly ComponentResourceKey buttonStaticBackground = new ComponentResourceKey(ThisClass, "ButtonStaticBackground");
        static readonly ComponentResourceKey buttonStaticBorder = new ComponentResourceKey(ThisClass, "ButtonStaticBorder");
        static readonly ComponentResourceKey buttonDisabledBackground = new ComponentResourceKey(ThisClass, "ButtonDisabledBackground");
        static readonly ComponentResourceKey buttonDisabledBorder = new ComponentResourceKey(ThisClass, "ButtonDisabledBorder");
        static readonly ComponentResourceKey buttonDisabledForeground = new ComponentResourceKey(ThisClass, "ButtonDisabledForeground");
        static readonly ComponentResourceKey buttonIsCheckedBackground = new ComponentResourceKey(ThisClass, "ButtonIsCheckedBackground");
        static readonly ComponentResourceKey buttonIsCheckedBorder = new ComponentResourceKey(ThisClass, "ButtonIsCheckedBorder");
        static readonly ComponentResourceKey buttonIsPressedBackground = new ComponentResourceKey(ThisClass, "ButtonIsPressedBackground");
        static readonly ComponentResourceKey buttonIsPressedBorder = new ComponentResourceKey(ThisClass, "ButtonIsPressedBorder");
        static readonly ComponentResourceKey buttonMouseOverBackground = new ComponentResourceKey(ThisClass, "ButtonMouseOverBackground");
        static readonly ComponentResourceKey buttonMouseOverBorder = new ComponentResourceKey(ThisClass, "ButtonMouseOverBorder");

        /// <summary>
        /// The ButtonClose fields follow the Button fields in the same order as their properties.
        /// Each id is the property name with its first letter upper-cased.
        /// </summary>
        static readonly ComponentResourceKey buttonCloseCross = new ComponentResourceKey(ThisClass, "ButtonCloseCross");
        static readonly ComponentResourceKey buttonCloseMouseOverBackground = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverBackground");
        static readonly ComponentResourceKey buttonCloseMouseOverBorder = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverBorder");
        static readonly ComponentResourceKey buttonCloseMouseOverCross = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverCross");

        static readonly ComponentResourceKey checkBoxStaticBackground = new ComponentResourceKey(ThisClass, "CheckBoxStaticBackground");
        /// <summary>
        /// The field name omits Static, but the id includes it, matching the public property
        /// CheckBoxStaticBorder.
        /// </summary>
        static readonly ComponentResourceKey checkBoxBorder = new ComponentResourceKey(ThisClass, "CheckBoxStaticBorder");
        static readonly ComponentResourceKey checkBoxStaticMark = new ComponentResourceKey(ThisClass, "CheckBoxStaticMark");
        static readonly ComponentResourceKey checkBoxDisabledBackground = new ComponentResourceKey(ThisClass, "CheckBoxDisabledBackground");
        static readonly ComponentResourceKey checkBoxDisabledBorder = new ComponentResourceKey(ThisClass, "CheckBoxDisabledBorder");
        static readonly ComponentResourceKey checkBoxDisabledMark = new ComponentResourceKey(ThisClass, "CheckBoxDisabledMark");
        static readonly ComponentResourceKey checkBoxIsPressedBackground = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedBackground");
        static readonly ComponentResourceKey checkBoxIsPressedBorder = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedBorder");
        static readonly ComponentResourceKey checkBoxIsPressedMark = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedMark");
        static readonly ComponentResourceKey checkBoxMouseOverBackground = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverBackground");
        static readonly ComponentResourceKey checkBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverBorder");
        static readonly ComponentResourceKey checkBoxMouseOverMark = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverMark");

        /// <summary>
        /// The ComboBox fields are declared in the same order as their properties. This does not
        /// affect lookup, but it lets each property be checked against its field line by line.
        /// </summary>
        static readonly ComponentResourceKey comboBoxStaticGlyph = new ComponentResourceKey(ThisClass, "ComboBoxStaticGlyph");
        static readonly ComponentResourceKey comboBoxStaticBackground = new ComponentResourceKey(ThisClass, "ComboBoxStaticBackground");
        static readonly ComponentResourceKey comboBoxStaticBorder = new ComponentResourceKey(ThisClass, "ComboBoxStaticBorder");
        static readonly ComponentResourceKey comboBoxEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxEditableBackground");
        static readonly ComponentResourceKey comboBoxEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxEditableBorder");
        static readonly ComponentResourceKey comboBoxEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxEditableButtonBackground");
        static readonly ComponentResourceKey comboBoxEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxEditableButtonBorder");
        static readonly ComponentResourceKey comboBoxMouseOverGlyph = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverGlyph");
        static readonly ComponentResourceKey comboBoxMouseOverBackground = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverBackground");
        static readonly ComponentResourceKey comboBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverBorder");
        static readonly ComponentResourceKey comboBoxMouseOverEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableBackground");
        static readonly ComponentResourceKey comboBoxMouseOverEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableBorder");
        static readonly ComponentResourceKey comboBoxMouseOverEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableButtonBackground");
        static readonly ComponentResourceKey comboBoxMouseOverEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableButtonBorder");
        static readonly ComponentResourceKey comboBoxIsPressedGlyph = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedGlyph");
        static readonly ComponentResourceKey comboBoxIsPressedBackground = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedBackground");
        static readonly ComponentResourceKey comboBoxIsPressedBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedBorder");
        static readonly ComponentResourceKey comboBoxIsPressedEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableBackground");
        static readonly ComponentResourceKey comboBoxIsPressedEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableBorder");
        static readonly ComponentResourceKey comboBoxIsPressedEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableButtonBackground");
        static readonly ComponentResourceKey comboBoxIsPressedEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableButtonBorder");
        static readonly ComponentResourceKey comboBoxDisabledGlyph = new ComponentResourceKey(ThisClass, "ComboBoxDisabledGlyph");
        static readonly ComponentResourceKey comboBoxDisabledBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledBackground");
        static readonly ComponentResourceKey comboBoxDisabledBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledBorder");
        static readonly ComponentResourceKey comboBoxDisabledEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableBackground");
        static readonly ComponentResourceKey comboBoxDisabledEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableBorder");
        static readonly ComponentResourceKey comboBoxDisabledEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableButtonBackground");
        static readonly ComponentResourceKey comboBoxDisabledEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableButtonBorder");
        /// <summary>
        /// This is the last ComboBox field, the only one whose id contains TextBox.
        /// </summary>
        static readonly ComponentResourceKey comboBoxTextBoxStaticBackground = new ComponentResourceKey(ThisClass, "ComboBoxTextBoxStaticBackground");

        /// <summary>
        /// The ContextMenu ids match their property names exactly, Inner and Outer included.
        /// </summary>
        static readonly ComponentResourceKey contextMenuBackground = new ComponentResourceKey(ThisClass, "ContextMenuBackground");
        static readonly ComponentResourceKey contextMenuBorder = new ComponentResourceKey(ThisClass, "ContextMenuBorder");
        static readonly ComponentResourceKey contextMenuIconsBackground = new ComponentResourceKey(ThisClass, "ContextMenuIconsBackground");
        static readonly ComponentResourceKey contextMenuIconsBorderInner = new ComponentResourceKey(ThisClass, "ContextMenuIconsBorderInner");
        static readonly ComponentResourceKey contextMenuIconsBorderOuter = new ComponentResourceKey(ThisClass, "ContextMenuIconsBorderOuter");

        /// <summary>
        /// The Expander fields list four states of three parts each, in the same order as the
        /// properties.
        /// </summary>
        static readonly ComponentResourceKey expanderStaticArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderStaticArrowStroke");
        static readonly ComponentResourceKey expanderStaticCircleFill = new ComponentResourceKey(ThisClass, "ExpanderStaticCircleFill");
        static readonly ComponentResourceKey expanderStaticCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderStaticCircleStroke");
        static readonly ComponentResourceKey expanderMouseOverArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderMouseOverArrowStroke");
        static readonly ComponentResourceKey expanderMouseOverCircleFill = new ComponentResourceKey(ThisClass, "ExpanderMouseOverCircleFill");
        static readonly ComponentResourceKey expanderMouseOverCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderMouseOverCircleStroke");
        static readonly ComponentResourceKey expanderIsPressedArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderIsPressedArrowStroke");
        static readonly ComponentResourceKey expanderIsPressedCircleFill = new ComponentResourceKey(ThisClass, "ExpanderIsPressedCircleFill");
        static readonly ComponentResourceKey expanderIsPressedCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderIsPressedCircleStroke");
        static readonly ComponentResourceKey expanderDisabledArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderDisabledArrowStroke");
        static readonly ComponentResourceKey expanderDisabledCircleFill = new ComponentResourceKey(ThisClass, "ExpanderDisabledCircleFill");
        static readonly ComponentResourceKey expanderDisabledCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderDisabledCircleStroke");

        /// <summary>
        /// This is the single GridSplitter field.
        /// </summary>
        static readonly ComponentResourceKey gridSplitterPreviewBackground = new ComponentResourceKey(ThisClass, "GridSplitterPreviewBackground");

        /// <summary>
        /// The GridView fields follow the property order, from header ids through item ids to the
        /// scroll viewer frame.
        /// </summary>
        static readonly ComponentResourceKey gridViewStaticBorder = new ComponentResourceKey(ThisClass, "GridViewStaticBorder");
        static readonly ComponentResourceKey gridViewStaticForeground = new ComponentResourceKey(ThisClass, "GridViewStaticForeground");
        static readonly ComponentResourceKey gridViewColumnHeaderStaticBackground = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderStaticBackground");
        static readonly ComponentResourceKey gridViewColumnHeaderStaticBorder = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderStaticBorder");
        static readonly ComponentResourceKey gridViewColumnHeaderStaticUpperHighlight = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderStaticUpperHighlight");
        static readonly ComponentResourceKey gridViewColumnHeaderStaticSortArrow = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderStaticSortArrow");
        static readonly ComponentResourceKey gridViewColumnHeaderStaticHeaderGripper = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderStaticHeaderGripper");
        static readonly ComponentResourceKey gridViewColumnHeaderMouseOverBackground = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderMouseOverBackground");
        static readonly ComponentResourceKey gridViewColumnHeaderMouseOverHoverBorder = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderMouseOverHoverBorder");
        static readonly ComponentResourceKey gridViewColumnHeaderIsPressedBackground = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderIsPressedBackground");
        static readonly ComponentResourceKey gridViewColumnHeaderIsPressedHoverBorder = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderIsPressedHoverBorder");
        static readonly ComponentResourceKey gridViewColumnHeaderIsPressedPressBorder = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderIsPressedPressBorder");
        static readonly ComponentResourceKey gridViewColumnHeaderIsPressedUpperHighlight = new ComponentResourceKey(ThisClass, "GridViewColumnHeaderIsPressedUpperHighlight");
        /// <summary>
        /// FocusVisualStroke is the first GridViewItem field; the item's state fields follow it.
        /// </summary>
        static readonly ComponentResourceKey gridViewItemFocusVisualStroke = new ComponentResourceKey(ThisClass, "GridViewItemFocusVisualStroke");
        static readonly ComponentResourceKey gridViewItemStaticUpperHighlight = new ComponentResourceKey(ThisClass, "GridViewItemStaticUpperHighlight");
        static readonly ComponentResourceKey gridViewItemMouseOverBackground = new ComponentResourceKey(ThisClass, "GridViewItemMouseOverBackground");
        static readonly ComponentResourceKey gridViewItemMouseOverBorder = new ComponentResourceKey(ThisClass, "GridViewItemMouseOverBorder");
        static readonly ComponentResourceKey gridViewItemIsSelectedBackground = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedBackground");
        static readonly ComponentResourceKey gridViewItemIsSelectedBorder = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedBorder");
        static readonly ComponentResourceKey gridViewItemIsSelectedInnerBorder = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedInnerBorder");
        static readonly ComponentResourceKey gridViewItemIsSelectedUpperHighlight = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedUpperHighlight");
        static readonly ComponentResourceKey gridViewItemIsSelectedActiveBackground = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedActiveBackground");
        static readonly ComponentResourceKey gridViewItemIsSelectedActiveBorder = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedActiveBorder");
        static readonly ComponentResourceKey gridViewItemIsSelectedMouseOverBackground = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedMouseOverBackground");
        static readonly ComponentResourceKey gridViewItemIsSelectedMouseOverBorder = new ComponentResourceKey(ThisClass, "GridViewItemIsSelectedMouseOverBorder");
        /// <summary>
        /// GridViewScrollViewerFrame closes the GridView fields.
        /// </summary>
        static readonly ComponentResourceKey gridViewScrollViewerFrame = new ComponentResourceKey(ThisClass, "GridViewScrollViewerFrame");

        /// <summary>
        /// The GroupBox, Hyperlink and Label fields are each one-line key definitions with ids
        /// equal to their property names.
        /// </summary>
        static readonly ComponentResourceKey groupBoxBorder = new ComponentResourceKey(ThisClass, "GroupBoxBorder");
        static readonly ComponentResourceKey groupBoxBorderFrame = new ComponentResourceKey(ThisClass, "GroupBoxBorderFrame");

        static readonly ComponentResourceKey hyperlinkMouseOverForeground = new ComponentResourceKey(ThisClass, "HyperlinkMouseOverForeground");

        static readonly ComponentResourceKey labelForeground = new ComponentResourceKey(ThisClass, "LabelForeground");

        /// <summary>
        /// The ListBox fields cover the list and its items, with Selected written without Is.
        /// </summary>
        static readonly ComponentResourceKey listBoxStaticBackground = new ComponentResourceKey(ThisClass, "ListBoxStaticBackground");
        static readonly ComponentResourceKey listBoxStaticBorder = new ComponentResourceKey(ThisClass, "ListBoxStaticBorder");
        static readonly ComponentResourceKey listBoxDisabledBackground = new ComponentResourceKey(ThisClass, "ListBoxDisabledBackground");
        static readonly ComponentResourceKey listBoxDisabledBorder = new ComponentResourceKey(ThisClass, "ListBoxDisabledBorder");
        static readonly ComponentResourceKey listBoxItemMouseOverBackground = new ComponentResourceKey(ThisClass, "ListBoxItemMouseOverBackground");
        static readonly ComponentResourceKey listBoxItemMouseOverBorder = new ComponentResourceKey(ThisClass, "ListBoxItemMouseOverBorder");
        static readonly ComponentResourceKey listBoxItemSelectedInactiveBackground = new ComponentResourceKey(ThisClass, "ListBoxItemSelectedInactiveBackground");
        static readonly ComponentResourceKey listBoxItemSelectedInactiveBorder = new ComponentResourceKey(ThisClass, "ListBoxItemSelectedInactiveBorder");
        static readonly ComponentResourceKey listBoxItemSelectedActiveBackground = new ComponentResourceKey(ThisClass, "ListBoxItemSelectedActiveBackground");
        static readonly ComponentResourceKey listBoxItemSelectedActiveBorder = new ComponentResourceKey(ThisClass, "ListBoxItemSelectedActiveBorder");

        /// <summary>
        /// The Menu fields mix menu-level ids with MenuItem ids and end with MenuScrollBarArrow.
        /// </summary>
        static readonly ComponentResourceKey menuStaticSeparator = new ComponentResourceKey(ThisClass, "MenuStaticSeparator");
        static readonly ComponentResourceKey menuStaticBackground = new ComponentResourceKey(ThisClass, "MenuStaticBackground");
        static readonly ComponentResourceKey menuText = new ComponentResourceKey(ThisClass, "MenuText");
        static readonly ComponentResourceKey menuItemStaticGlyph = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyph");
        static readonly ComponentResourceKey menuItemStaticGlyphBackground = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyphBackground");
        static readonly ComponentResourceKey menuItemStaticGlyphBorder = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyphBorder");
        static readonly ComponentResourceKey menuItemStaticArrow = new ComponentResourceKey(ThisClass, "MenuItemStaticArrow");
        static readonly ComponentResourceKey menuItemStaticSubmenuBackground = new ComponentResourceKey(ThisClass, "MenuItemStaticSubmenuBackground");
        static readonly ComponentResourceKey menuItemStaticSubmenuBorder = new ComponentResourceKey(ThisClass, "MenuItemStaticSubmenuBorder");
        static readonly ComponentResourceKey menuItemStaticSubmenuSeparator = new ComponentResourceKey(ThisClass, "MenuItemStaticSubmenuSeparator");
        static readonly ComponentResourceKey menuItemHighlightedBackground = new ComponentResourceKey(ThisClass, "MenuItemHighlightedBackground");
        static readonly ComponentResourceKey menuItemHighlightedBorder = new ComponentResourceKey(ThisClass, "MenuItemHighlightedBorder");
        static readonly ComponentResourceKey menuItemDisabledForeground = new ComponentResourceKey(ThisClass, "MenuItemDisabledForeground");
        static readonly ComponentResourceKey menuScrollBarArrow = new ComponentResourceKey(ThisClass, "MenuScrollBarArrow");

        /// <summary>
        /// The Popup and ProgressBar fields each hold keys whose ids match their property names.
        /// </summary>
        static readonly ComponentResourceKey popupContentBackground = new ComponentResourceKey(ThisClass, "PopupContentBackground");
        static readonly ComponentResourceKey popupContentBorder = new ComponentResourceKey(ThisClass, "PopupContentBorder");

        static readonly ComponentResourceKey progressBarProgress = new ComponentResourceKey(ThisClass, "ProgressBarProgress");
        static readonly ComponentResourceKey progressBarBackground = new ComponentResourceKey(ThisClass, "ProgressBarBackground");
        static readonly ComponentResourceKey progressBarBorder = new ComponentResourceKey(ThisClass, "ProgressBarBorder");

        /// <summary>
        /// The RichTextBox field is defined apart from the hyperlink field above, and its id keeps
        /// the RichTextBox prefix.
        /// </summary>
        static readonly ComponentResourceKey richTextBoxHyperlinkMouseOverForeground = new ComponentResourceKey(ThisClass, "RichTextBoxHyperlinkMouseOverForeground");

        /// <summary>
        /// The SliderThumb fields use Pressed as their state word, matching their properties.
        /// </summary>
        static readonly ComponentResourceKey sliderThumbStaticBackground = new ComponentResourceKey(ThisClass, "SliderThumbStaticBackground");
        static readonly ComponentResourceKey sliderThumbStaticBorder = new ComponentResourceKey(ThisClass, "SliderThumbStaticBorder");
        static readonly ComponentResourceKey sliderThumbStaticForeground = new ComponentResourceKey(ThisClass, "SliderThumbStaticForeground");
        static readonly ComponentResourceKey sliderThumbDisabledBackground = new ComponentResourceKey(ThisClass, "SliderThumbDisabledBackground");
        static readonly ComponentResourceKey sliderThumbDisabledBorder = new ComponentResourceKey(ThisClass, "SliderThumbDisabledBorder");
        static readonly ComponentResourceKey sliderThumbPressedBackground = new ComponentResourceKey(ThisClass, "SliderThumbPressedBackground");
        static readonly ComponentResourceKey sliderThumbPressedBorder = new ComponentResourceKey(ThisClass, "SliderThumbPressedBorder");
        static readonly ComponentResourceKey sliderThumbMouseOverBackground = new ComponentResourceKey(ThisClass, "SliderThumbMouseOverBackground");
        static readonly ComponentResourceKey sliderThumbMouseOverBorder = new ComponentResourceKey(ThisClass, "SliderThumbMouseOverBorder");
        static readonly ComponentResourceKey sliderThumbTrackBackground = new ComponentResourceKey(ThisClass, "SliderThumbTrackBackground");
        static readonly ComponentResourceKey sliderThumbTrackBorder = new ComponentResourceKey(ThisClass, "SliderThumbTrackBorder");

        /// <summary>
        /// The ScrollBar fields define four Static, four MouseOver, four IsPressed and three
        /// Disabled ids.
        /// </summary>
        static readonly ComponentResourceKey scrollBarStaticBackground = new ComponentResourceKey(ThisClass, "ScrollBarStaticBackground");
        static readonly ComponentResourceKey scrollBarStaticBorder = new ComponentResourceKey(ThisClass, "ScrollBarStaticBorder");
        static readonly ComponentResourceKey scrollBarStaticGlyph = new ComponentResourceKey(ThisClass, "ScrollBarStaticGlyph");
        static readonly ComponentResourceKey scrollBarStaticThumb = new ComponentResourceKey(ThisClass, "ScrollBarStaticThumb");
        static readonly ComponentResourceKey scrollBarMouseOverBackground = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverBackground");
        static readonly ComponentResourceKey scrollBarMouseOverBorder = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverBorder");
        static readonly ComponentResourceKey scrollBarMouseOverGlyph = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverGlyph");
        static readonly ComponentResourceKey scrollBarMouseOverThumb = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverThumb");
        static readonly ComponentResourceKey scrollBarIsPressedBackground = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedBackground");
        static readonly ComponentResourceKey scrollBarIsPressedBorder = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedBorder");
        static readonly ComponentResourceKey scrollBarIsPressedGlyph = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedGlyph");
        static readonly ComponentResourceKey scrollBarIsPressedThumb = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedThumb");
        static readonly ComponentResourceKey scrollBarDisabledBackground = new ComponentResourceKey(ThisClass, "ScrollBarDisabledBackground");
        static readonly ComponentResourceKey scrollBarDisabledBorder = new ComponentResourceKey(ThisClass, "ScrollBarDisabledBorder");
        static readonly ComponentResourceKey scrollBarDisabledGlyph = new ComponentResourceKey(ThisClass, "ScrollBarDisabledGlyph");

        /// <summary>
        /// StatusBarBackground is the only StatusBar field.
        /// </summary>
        static readonly ComponentResourceKey statusBarBackground = new ComponentResourceKey(ThisClass, "StatusBarBackground");

        /// <summary>
        /// The TextBox fields define borders only, for Static, MouseOver and Focus.
        /// </summary>
        static readonly ComponentResourceKey textBoxStaticBorder = new ComponentResourceKey(ThisClass, "TextBoxStaticBorder");
        static readonly ComponentResourceKey textBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "TextBoxMouseOverBorder");
        static readonly ComponentResourceKey textBoxFocusBorder = new ComponentResourceKey(ThisClass, "TextBoxFocusBorder");

        /// <summary>
        /// The ToolBar fields are declared next to the Toolbar fields, and their ids differ by the
        /// case of one letter. Both spellings are kept exactly as written.
        /// </summary>
        static readonly ComponentResourceKey toolBarButtonHover = new ComponentResourceKey(ThisClass, "ToolBarButtonHover");
        static readonly ComponentResourceKey toolBarGripper = new ComponentResourceKey(ThisClass, "ToolBarGripper");
        static readonly ComponentResourceKey toolBarHorizontalBackground = new ComponentResourceKey(ThisClass, "ToolBarHorizontalBackground");
        static readonly ComponentResourceKey toolBarMenuBorder = new ComponentResourceKey(ThisClass, "ToolBarMenuBorder");
        static readonly ComponentResourceKey toolBarSubMenuBackground = new ComponentResourceKey(ThisClass, "ToolBarSubMenuBackground");
        static readonly ComponentResourceKey toolBarToggleButtonHorizontalBackground = new ComponentResourceKey(ThisClass, "ToolBarToggleButtonHorizontalBackground");
        static readonly ComponentResourceKey toolBarToggleButtonVerticalBackground = new ComponentResourceKey(ThisClass, "ToolBarToggleButtonVerticalBackground");
        static readonly ComponentResourceKey toolBarVerticalBackground = new ComponentResourceKey(ThisClass, "ToolBarVerticalBackground");
        /// <summary>
        /// The Toolbar fields back the button, toggle-button and tray properties declared after the
        /// ToolBar ones.
        /// </summary>
        static readonly ComponentResourceKey toolbarButtonMouseOverBackground = new ComponentResourceKey(ThisClass, "ToolbarButtonMouseOverBackground");
        static readonly ComponentResourceKey toolbarButtonMouseOverBorder = new ComponentResourceKey(ThisClass, "ToolbarButtonMouseOverBorder");
        static readonly ComponentResourceKey toolbarButtonFocusBackground = new ComponentResourceKey(ThisClass, "ToolbarButtonFocusBackground");
        static readonly ComponentResourceKey toolbarButtonFocusBorder = new ComponentResourceKey(ThisClass, "ToolbarButtonFocusBorder");
        static readonly ComponentResourceKey toolbarButtonIsPressedBackground = new ComponentResourceKey(ThisClass, "ToolbarButtonIsPressedBackground");
        static readonly ComponentResourceKey toolbarButtonIsPressedBorder = new ComponentResourceKey(ThisClass, "ToolbarButtonIsPressedBorder");
        static readonly ComponentResourceKey toolbarToggleButtonIsCheckedBackground = new ComponentResourceKey(ThisClass, "ToolbarToggleButtonIsCheckedBackground");
        static readonly ComponentResourceKey toolbarToggleButtonIsCheckedBorder = new ComponentResourceKey(ThisClass, "ToolbarToggleButtonIsCheckedBorder");
        static readonly ComponentResourceKey toolbarTrayBackground = new ComponentResourceKey(ThisClass, "ToolbarTrayBackground");

        /// <summary>
        /// The ScEntity fields hold the drop-target pair prefixed with Sc.
        /// </summary>
        static readonly ComponentResourceKey scEntityDropTargetBackground = new ComponentResourceKey(ThisClass, "ScEntityDropTargetBackground");
        static readonly ComponentResourceKey scEntityDropTargetBorder = new ComponentResourceKey(ThisClass, "ScEntityDropTargetBorder");

        /// <summary>
        /// The field name and the id both end in Border, while the public property adds Color.
        /// Dictionaries have to match the id, not the property name.
        /// </summary>
        static readonly ComponentResourceKey scPropertyGridBorder = new ComponentResourceKey(ThisClass, "ScPropertyGridBorder");
        static readonly ComponentResourceKey scPropertyGridItemSelectedBackground = new ComponentResourceKey(ThisClass, "ScPropertyGridItemSelectedBackground");
        static readonly ComponentResourceKey scPropertyGridItemSelectedBorder = new ComponentResourceKey(ThisClass, "ScPropertyGridItemSelectedBorder");

        /// <summary>
        /// The ScWizardItem fields hold two Static ids and one IsActive id.
        /// </summary>
        static readonly ComponentResourceKey scWizardItemStaticBackground = new ComponentResourceKey(ThisClass, "ScWizardItemStaticBackground");
        static readonly ComponentResourceKey scWizardItemStaticBorder = new ComponentResourceKey(ThisClass, "ScWizardItemStaticBorder");
        static readonly ComponentResourceKey scWizardItemIsActiveBackground = new ComponentResourceKey(ThisClass, "ScWizardItemIsActiveBackground");

        /// <summary>
        /// A lowercase field named window does not clash with the Window property or type; the id
        /// is the plain word Window.
        /// </summary>
        static readonly ComponentResourceKey window = new ComponentResourceKey(ThisClass, "Window");
        static readonly ComponentResourceKey windowFrame = new ComponentResourceKey(ThisClass, "WindowFrame");
        static readonly ComponentResourceKey windowText = new ComponentResourceKey(ThisClass, "WindowText");
        /// <summary>
        /// The WindowButton fields follow the property order of Static, Disabled, IsPressed and
        /// MouseOver.
        /// </summary>
        static readonly ComponentResourceKey windowButtonStaticForeground = new ComponentResourceKey(ThisClass, "WindowButtonStaticForeground");
        static readonly ComponentResourceKey windowButtonDisabledForeground = new ComponentResourceKey(ThisClass, "WindowButtonDisabledForeground");
        static readonly ComponentResourceKey windowButtonIsPressedBackground = new ComponentResourceKey(ThisClass, "WindowButtonIsPressedBackground");
        static readonly ComponentResourceKey windowButtonIsPressedForeground = new ComponentResourceKey(ThisClass, "WindowButtonIsPressedForeground");
        static readonly ComponentResourceKey windowButtonMouseOverBackground = new ComponentResourceKey(ThisClass, "WindowButtonMouseOverBackground");
        static readonly ComponentResourceKey windowButtonMouseOverForeground = new ComponentResourceKey(ThisClass, "WindowButtonMouseOverForeground");
        static readonly ComponentResourceKey windowHeaderBackground = new ComponentResourceKey(ThisClass, "WindowHeaderBackground");
        static readonly ComponentResourceKey windowHeaderForeground = new ComponentResourceKey(ThisClass, "WindowHeaderForeground");

        /// <summary>
        /// The General fields omit the two HighlightText keys, which are auto-properties above.
        /// </summary>
        static readonly ComponentResourceKey generalControlBackground = new ComponentResourceKey(ThisClass, "GeneralControlBackground");
        static readonly ComponentResourceKey generalControlDark = new ComponentResourceKey(ThisClass, "GeneralControlDark");
        static readonly ComponentResourceKey generalControlText = new ComponentResourceKey(ThisClass, "GeneralControlText");
        static readonly ComponentResourceKey generalGrayText = new ComponentResourceKey(ThisClass, "GeneralGrayText");
        static readonly ComponentResourceKey generalHighlight = new ComponentResourceKey(ThisClass, "GeneralHighlight");
        static readonly ComponentResourceKey generalHotTrack = new ComponentResourceKey(ThisClass, "GeneralHotTrack");
        static readonly ComponentResourceKey generalInactiveSelectionHighlight = new ComponentResourceKey(ThisClass, "GeneralInactiveSelectionHighlight");


        /// <summary>
        /// The Icon fields are declared last, although their properties appear mid-class. Only the
        /// getters read them, and the getters run after initialization, so this placement is fine.
        /// It would matter only if another initializer read one of these properties before these
        /// fields were assigned.
        /// </summary>
        static readonly ComponentResourceKey iconActionForeground = new ComponentResourceKey(ThisClass, "IconActionForeground");
        static readonly ComponentResourceKey iconActionPen = new ComponentResourceKey(ThisClass, "IconActionPen");

        static readonly ComponentResourceKey iconOverlayDeleteForeground = new ComponentResourceKey(ThisClass, "IconOverlayDeleteForeground");
        static readonly ComponentResourceKey iconOverlayDeletePen = new ComponentResourceKey(ThisClass, "IconOverlayDeletePen");

        /// <summary>
        /// The Other family's four fields carry ids ending in Foreground, Pen, PaleForeground and
        /// GrayForeground.
        /// </summary>
        static readonly ComponentResourceKey iconOtherForeground = new ComponentResourceKey(ThisClass, "IconOtherForeground");
        static readonly ComponentResourceKey iconOtherPen = new ComponentResourceKey(ThisClass, "IconOtherPen");
        static readonly ComponentResourceKey iconOtherPaleForeground = new ComponentResourceKey(ThisClass, "IconOtherPaleForeground");
        static readonly ComponentResourceKey iconOtherGrayForeground = new ComponentResourceKey(ThisClass, "IconOtherGrayForeground");

        static readonly ComponentResourceKey iconNewItemForeground = new ComponentResourceKey(ThisClass, "IconNewItemForeground");
        static readonly ComponentResourceKey iconNewItemPen = new ComponentResourceKey(ThisClass, "IconNewItemPen");

        /// <summary>
        /// Delete and DeleteRed are defined with separate ids, so they resolve independently.
        /// </summary>
        static readonly ComponentResourceKey iconDeleteForeground = new ComponentResourceKey(ThisClass, "IconDeleteForeground");
        static readonly ComponentResourceKey iconDeleteRedForeground = new ComponentResourceKey(ThisClass, "IconDeleteRedForeground");

        static readonly ComponentResourceKey iconErrorForeground = new ComponentResourceKey(ThisClass, "IconErrorForeground");
        static readonly ComponentResourceKey iconFolderForeground = new ComponentResourceKey(ThisClass, "IconFolderForeground");

        /// <summary>
        /// The Overlay fields for Configure, Blocked and BlockedDependent follow the delete and
        /// error icon fields.
        /// </summary>
        static readonly ComponentResourceKey iconOverlayConfigureForeground = new ComponentResourceKey(ThisClass, "IconOverlayConfigureForeground");
        static readonly ComponentResourceKey iconOverlayBlockedForeground = new ComponentResourceKey(ThisClass, "IconOverlayBlockedForeground");
        static readonly ComponentResourceKey iconOverlayBlockedDependentForeground = new ComponentResourceKey(ThisClass, "IconOverlayBlockedDependentForeground");

        /// <summary>
        /// The Info, Ok, OkUnblock and Warning fields each carry a single Foreground id.
        /// </summary>
        static readonly ComponentResourceKey iconInfoForeground = new ComponentResourceKey(ThisClass, "IconInfoForeground");
        static readonly ComponentResourceKey iconOkForeground = new ComponentResourceKey(ThisClass, "IconOkForeground");
        static readonly ComponentResourceKey iconOkUnblockForeground = new ComponentResourceKey(ThisClass, "IconOkUnblockForeground");
        static readonly ComponentResourceKey iconWarningForeground = new ComponentResourceKey(ThisClass, "IconWarningForeground");

        /// <summary>
        /// This is the final field initializer. Once it runs, every key in the class is assigned
        /// and any getter returns a non-null key.
        /// </summary>
        static readonly ComponentResourceKey iconListForeground = new ComponentResourceKey(ThisClass, "IconListForeground");



        #endregion
    }
}
