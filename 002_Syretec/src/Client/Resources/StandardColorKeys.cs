/*
 * Defines a fixed catalogue of WPF ComponentResourceKey objects, so that XAML and code can name
 * brushes and other themed values without holding the values themselves. Each key pairs the type
 * StandardColorKeys with a string identifier. Each key is created once, during type
 * initialization, in one of two forms: a private static readonly field returned by an
 * expression-bodied property, or a get-only auto-property. Callers see no difference between the
 * two forms. Dictionaries that define the values and controls that consume them must use matching
 * keys. ComponentResourceKey compares keys by type and identifier rather than by instance.
 * ThisClass must be set before any key is built, and its position as the first static member
 * ensures that.
 */
using System;
using System.Windows;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Holds keys only; nothing here looks a value up. A key that no dictionary in scope defines
    /// stays unresolved wherever it is used. Being static, the class is never instantiated, and its
    /// members are reached through x:Static in XAML or by name in code.
    /// </summary>
    public static class StandardColorKeys
    {
        /// <summary>
        /// Static field and auto-property initializers run in textual order, and every initializer
        /// below reads this field, so it must stay the first static member. Placed later, the keys
        /// created before it would be built with a null type. It becomes each key's
        /// TypeInTargetAssembly, and the key's Assembly is taken from it; WPF uses that assembly
        /// when searching theme dictionaries for component keys. Replacing the type changes the
        /// identity of every key, so entries keyed with typeof(StandardColorKeys) would stop
        /// matching.
        /// </summary>
        private static readonly Type ThisClass = typeof(StandardColorKeys);

        /// <summary>
        /// Expression-bodied properties like this one return a field declared further down. The
        /// field is read on every get, but it never changes after type initialization, so repeated
        /// calls return the same instance. The first read runs the type initializer, which fills
        /// all fields, so a caller cannot observe a null key.
        /// </summary>
        public static ComponentResourceKey ButtonStaticBackground => buttonStaticBackground;
        /// <summary>
        /// Lookup does not depend on the shared instance. ComponentResourceKey equality compares
        /// type and identifier, so a key written in markup with TypeInTargetAssembly
        /// typeof(StandardColorKeys) and ResourceId "ButtonStaticBorder" finds the same dictionary
        /// entry as this property. String identifiers compare case-sensitively, so
        /// "buttonStaticBorder" would be a different key.
        /// </summary>
        public static ComponentResourceKey ButtonStaticBorder => buttonStaticBorder;
        /// <summary>
        /// Among the button keys, only the Disabled set has a Foreground key; the Static,
        /// IsChecked, IsPressed and MouseOver sets give Background and Border only. A template that
        /// needs a text colour for another state must take it from a key outside this group.
        /// </summary>
        public static ComponentResourceKey ButtonDisabledBackground => buttonDisabledBackground;
        public static ComponentResourceKey ButtonDisabledBorder => buttonDisabledBorder;
        public static ComponentResourceKey ButtonDisabledForeground => buttonDisabledForeground;
        public static ComponentResourceKey ButtonIsCheckedBackground => buttonIsCheckedBackground;
        public static ComponentResourceKey ButtonIsCheckedBorder => buttonIsCheckedBorder;
        public static ComponentResourceKey ButtonIsPressedBackground => buttonIsPressedBackground;
        public static ComponentResourceKey ButtonIsPressedBorder => buttonIsPressedBorder;
        public static ComponentResourceKey ButtonMouseOverBackground => buttonMouseOverBackground;
        public static ComponentResourceKey ButtonMouseOverBorder => buttonMouseOverBorder;
        /// <summary>
        /// The close-button set is separate from the general button keys and has only a static
        /// Cross key plus three MouseOver keys. This class defines no pressed or disabled
        /// close-button key.
        /// </summary>
        public static ComponentResourceKey ButtonCloseCross => buttonCloseCross;
        public static ComponentResourceKey ButtonCloseMouseOverBackground => buttonCloseMouseOverBackground;
        public static ComponentResourceKey ButtonCloseMouseOverBorder => buttonCloseMouseOverBorder;
        public static ComponentResourceKey ButtonCloseMouseOverCross => buttonCloseMouseOverCross;

        /// <summary>
        /// Twelve CheckBox keys: four states (Static, Disabled, IsPressed, MouseOver), each with
        /// Background, Border and Mark. A dictionary that defines only some of them leaves the rest
        /// unresolved for any template that references them.
        /// </summary>
        public static ComponentResourceKey CheckBoxStaticBackground => checkBoxStaticBackground;
        /// <summary>
        /// The backing field is named checkBoxBorder, without Static, but its identifier string is
        /// "CheckBoxStaticBorder", the same as this property's name. The field name plays no part
        /// in lookup, so renaming it is harmless; changing the string breaks every dictionary entry
        /// keyed with the old identifier.
        /// </summary>
        public static ComponentResourceKey CheckBoxStaticBorder => checkBoxBorder;
        public static ComponentResourceKey CheckBoxStaticMark => checkBoxStaticMark;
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
        /// Background0 and Background1 are two independent keys with distinct identifiers, not an
        /// indexed pair. Each must be defined in the dictionary on its own, and nothing here ties
        /// one to the other.
        /// </summary>
        public static ComponentResourceKey ComboBoxStaticGlyph => comboBoxStaticGlyph;
        public static ComponentResourceKey ComboBoxStaticBackground0 => comboBoxStaticBackground0;
        public static ComponentResourceKey ComboBoxStaticBackground1 => comboBoxStaticBackground1;
        public static ComponentResourceKey ComboBoxStaticBorder => comboBoxStaticBorder;
        /// <summary>
        /// The editable keys are separate from the non-editable ones above. A template that
        /// switches on editability must reference both sets; defining only ComboBoxStaticBorder
        /// leaves ComboBoxEditableBorder unresolved.
        /// </summary>
        public static ComponentResourceKey ComboBoxEditableBackground => comboBoxEditableBackground;
        public static ComponentResourceKey ComboBoxEditableBorder => comboBoxEditableBorder;
        public static ComponentResourceKey ComboBoxEditableButtonBackground => comboBoxEditableButtonBackground;
        public static ComponentResourceKey ComboBoxEditableButtonBorder => comboBoxEditableButtonBorder;

        /// <summary>
        /// The MouseOver set repeats the static layout of Glyph, Background0, Background1 and
        /// Border, then adds editable keys.
        /// </summary>
        public static ComponentResourceKey ComboBoxMouseOverGlyph => comboBoxMouseOverGlyph;
        public static ComponentResourceKey ComboBoxMouseOverBackground0 => comboBoxMouseOverBackground0;
        public static ComponentResourceKey ComboBoxMouseOverBackground1 => comboBoxMouseOverBackground1;
        public static ComponentResourceKey ComboBoxMouseOverBorder => comboBoxMouseOverBorder;
        public static ComponentResourceKey ComboBoxMouseOverEditableBackground => comboBoxMouseOverEditableBackground;
        public static ComponentResourceKey ComboBoxMouseOverEditableBorder => comboBoxMouseOverEditableBorder;
        /// <summary>
        /// MouseOver splits the editable button background into numbered keys 0 and 1, while the
        /// static set has the single unnumbered ComboBoxEditableButtonBackground. A dictionary
        /// therefore needs both numbered keys for this state and the unnumbered one for the static
        /// state; ComboBoxEditableButtonBackground0 does not exist.
        /// </summary>
        public static ComponentResourceKey ComboBoxMouseOverEditableButtonBackground0 => comboBoxMouseOverEditableButtonBackground0;
        public static ComponentResourceKey ComboBoxMouseOverEditableButtonBackground1 => comboBoxMouseOverEditableButtonBackground1;
        public static ComponentResourceKey ComboBoxMouseOverEditableButtonBorder => comboBoxMouseOverEditableButtonBorder;

        /// <summary>
        /// The IsPressed set mirrors the MouseOver set one for one: nine keys each, with the same
        /// parts and the same numbered split of the editable button background.
        /// </summary>
        public static ComponentResourceKey ComboBoxIsPressedGlyph => comboBoxIsPressedGlyph;
        public static ComponentResourceKey ComboBoxIsPressedBackground0 => comboBoxIsPressedBackground0;
        public static ComponentResourceKey ComboBoxIsPressedBackground1 => comboBoxIsPressedBackground1;
        public static ComponentResourceKey ComboBoxIsPressedBorder => comboBoxIsPressedBorder;
        public static ComponentResourceKey ComboBoxIsPressedEditableBackground => comboBoxIsPressedEditableBackground;
        public static ComponentResourceKey ComboBoxIsPressedEditableBorder => comboBoxIsPressedEditableBorder;
        public static ComponentResourceKey ComboBoxIsPressedEditableButtonBackground0 => comboBoxIsPressedEditableButtonBackground0;
        public static ComponentResourceKey ComboBoxIsPressedEditableButtonBackground1 => comboBoxIsPressedEditableButtonBackground1;
        public static ComponentResourceKey ComboBoxIsPressedEditableButtonBorder => comboBoxIsPressedEditableButtonBorder;

        /// <summary>
        /// The Disabled set has seven keys: a single unnumbered Background and a single editable
        /// button background, with no 0 and 1 variants. Code that builds identifiers by appending a
        /// state and a number would find no match here.
        /// </summary>
        public static ComponentResourceKey ComboBoxDisabledGlyph => comboBoxDisabledGlyph;
        public static ComponentResourceKey ComboBoxDisabledBackground => comboBoxDisabledBackground;
        public static ComponentResourceKey ComboBoxDisabledBorder => comboBoxDisabledBorder;
        public static ComponentResourceKey ComboBoxDisabledEditableBackground => comboBoxDisabledEditableBackground;
        public static ComponentResourceKey ComboBoxDisabledEditableBorder => comboBoxDisabledEditableBorder;
        public static ComponentResourceKey ComboBoxDisabledEditableButtonBackground => comboBoxDisabledEditableButtonBackground;
        public static ComponentResourceKey ComboBoxDisabledEditableButtonBorder => comboBoxDisabledEditableButtonBorder;

        /// <summary>
        /// This is the only combo-box text box key, and it has a static state only; no MouseOver,
        /// IsPressed or Disabled counterpart exists in this class.
        /// </summary>
        public static ComponentResourceKey ComboBoxTextBoxStaticBackground => comboBoxTextBoxStaticBackground;

        /// <summary>
        /// The context menu has its own background and border keys, plus an icon column with a
        /// background and two border keys, Inner and Outer. These are distinct from the MenuItem
        /// glyph keys further down, so changing one set does not affect the other.
        /// </summary>
        public static ComponentResourceKey ContextMenuBackground => contextMenuBackground;
        public static ComponentResourceKey ContextMenuBorder => contextMenuBorder;
        public static ComponentResourceKey ContextMenuIconsBackground => contextMenuIconsBackground;
        public static ComponentResourceKey ContextMenuIconsBorderInner => contextMenuIconsBorderInner;
        public static ComponentResourceKey ContextMenuIconsBorderOuter => contextMenuIconsBorderOuter;

        /// <summary>
        /// Twelve Expander keys: four states, each with ArrowStroke, CircleFill and CircleStroke. A
        /// ComponentResourceKey carries no value type, so whether a Stroke or Fill key holds a
        /// brush or something else is decided entirely by the dictionary entry; consumers must
        /// agree with it.
        /// </summary>
        public static ComponentResourceKey ExpanderStaticArrowStroke => expanderStaticArrowStroke;
        public static ComponentResourceKey ExpanderStaticCircleFill => expanderStaticCircleFill;
        public static ComponentResourceKey ExpanderStaticCircleStroke => expanderStaticCircleStroke;
        public static ComponentResourceKey ExpanderMouseOverArrowStroke => expanderMouseOverArrowStroke;
        public static ComponentResourceKey ExpanderMouseOverCircleFill => expanderMouseOverCircleFill;
        public static ComponentResourceKey ExpanderMouseOverCircleStroke => expanderMouseOverCircleStroke;
        public static ComponentResourceKey ExpanderIsPressedArrowStroke => expanderIsPressedArrowStroke;
        public static ComponentResourceKey ExpanderIsPressedCircleFill => expanderIsPressedCircleFill;
        public static ComponentResourceKey ExpanderIsPressedCircleStroke => expanderIsPressedCircleStroke;
        public static ComponentResourceKey ExpanderDisabledArrowStroke => expanderDisabledArrowStroke;
        public static ComponentResourceKey ExpanderDisabledCircleFill => expanderDisabledCircleFill;
        public static ComponentResourceKey ExpanderDisabledCircleStroke => expanderDisabledCircleStroke;

        /// <summary>
        /// The grid splitter has a single preview key, with no static or mouse-over counterpart in
        /// this class.
        /// </summary>
        public static ComponentResourceKey GridSplitterPreviewBackground => gridSplitterPreviewBackground;

        /// <summary>
        /// GroupBoxBorder and GroupBoxBorderFrame are two separate keys; defining one does not
        /// supply the other.
        /// </summary>
        public static ComponentResourceKey GroupBoxBorder => groupBoxBorder;
        public static ComponentResourceKey GroupBoxBorderFrame => groupBoxBorderFrame;

        /// <summary>
        /// This key and RichTextBoxHyperlinkMouseOverForeground further down are distinct keys, so
        /// a hyperlink inside a rich text box and one elsewhere can resolve to different values.
        /// </summary>
        public static ComponentResourceKey HyperlinkMouseOverForeground => hyperlinkMouseOverForeground;

        /// <summary>
        /// LabelForeground is a different key from ControlText and WindowText below, even if a
        /// dictionary maps them to the same value.
        /// </summary>
        public static ComponentResourceKey LabelForeground => labelForeground;

        /// <summary>
        /// The list box has two states with two parts each, Background and Border, and no MouseOver
        /// or IsPressed keys.
        /// </summary>
        public static ComponentResourceKey ListBoxStaticBackground => listBoxStaticBackground;
        public static ComponentResourceKey ListBoxStaticBorder => listBoxStaticBorder;
        public static ComponentResourceKey ListBoxDisabledBackground => listBoxDisabledBackground;
        public static ComponentResourceKey ListBoxDisabledBorder => listBoxDisabledBorder;

        /// <summary>
        /// These three general menu keys stand apart from the MenuItem keys; MenuText in particular
        /// is separate from MenuItemDisabledForeground, the only other menu text key.
        /// </summary>
        public static ComponentResourceKey MenuStaticSeparator => menuStaticSeparator;
        public static ComponentResourceKey MenuStaticBackground => menuStaticBackground;
        public static ComponentResourceKey MenuText => menuText;

        /// <summary>
        /// MenuItem keys mix the Static, Highlighted and Disabled states. Static alone has the
        /// glyph, arrow and submenu parts, Highlighted has Background and Border, and Disabled has
        /// Foreground only.
        /// </summary>
        public static ComponentResourceKey MenuItemStaticGlyph => menuItemStaticGlyph;
        public static ComponentResourceKey MenuItemStaticGlyphBackground => menuItemStaticGlyphBackground;
        public static ComponentResourceKey MenuItemStaticGlyphBorder => menuItemStaticGlyphBorder;
        public static ComponentResourceKey MenuItemStaticArrow => menuItemStaticArrow;
        public static ComponentResourceKey MenuItemStaticSubmenuBackground => menuItemStaticSubmenuBackground;
        public static ComponentResourceKey MenuItemStaticSubmenuBorder => menuItemStaticSubmenuBorder;
        /// <summary>
        /// The property name and its identifier both read "MenutItemStaticSubmenuSeparator". A
        /// markup key or x:Static reference spelt "MenuItemStaticSubmenuSeparator" matches neither,
        /// so references must use this exact spelling.
        /// </summary>
        public static ComponentResourceKey MenutItemStaticSubmenuSeparator => menutItemStaticSubmenuSeparator;
        public static ComponentResourceKey MenuItemHighlightedBackground => menuItemHighlightedBackground;
        public static ComponentResourceKey MenuItemHighlightedBorder => menuItemHighlightedBorder;
        public static ComponentResourceKey MenuItemDisabledForeground => menuItemDisabledForeground;

        /// <summary>
        /// The menu scroll bar arrow is its own key, independent of the ScrollBar glyph keys.
        /// </summary>
        public static ComponentResourceKey MenuScrollBarArrow => menuScrollBarArrow;

        /// <summary>
        /// Three progress bar keys, for the progress part, the background and the border, with no
        /// state variants.
        /// </summary>
        public static ComponentResourceKey ProgressBarProgress => progressBarProgress;
        public static ComponentResourceKey ProgressBarBackground => progressBarBackground;
        public static ComponentResourceKey ProgressBarBorder => progressBarBorder;

        /// <summary>
        /// From here on, several keys use get-only auto-properties whose initializers create the
        /// key directly, with no separate field. These initializers also run in textual order,
        /// after ThisClass, so they see a non-null type.
        /// </summary>
        public static ComponentResourceKey RadioButtonStaticBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticBackground");
        public static ComponentResourceKey RadioButtonStaticBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticBorder");
        public static ComponentResourceKey RadioButtonStaticGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonStaticGlyph");
        public static ComponentResourceKey RadioButtonMouseOverBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverBackground");
        public static ComponentResourceKey RadioButtonMouseOverBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverBorder");
        public static ComponentResourceKey RadioButtonMouseOverGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonMouseOverGlyph");
        /// <summary>
        /// Radio buttons name this state "Pressed", not "IsPressed" as the other controls do. An
        /// identifier such as "RadioButtonIsPressedBackground" matches none of these keys.
        /// </summary>
        public static ComponentResourceKey RadioButtonPressedBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedBackground");
        public static ComponentResourceKey RadioButtonPressedBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedBorder");
        public static ComponentResourceKey RadioButtonPressedGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonPressedGlyph");
        public static ComponentResourceKey RadioButtonDisabledBackground { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledBackground");
        public static ComponentResourceKey RadioButtonDisabledBorder { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledBorder");
        public static ComponentResourceKey RadioButtonDisabledGlyph { get; } = new ComponentResourceKey(ThisClass, "RadioButtonDisabledGlyph");

        /// <summary>
        /// Only a mouse-over key exists for rich text box hyperlinks; there is no static
        /// counterpart here.
        /// </summary>
        public static ComponentResourceKey RichTextBoxHyperlinkMouseOverForeground => richTextBoxHyperlinkMouseOverForeground;

        /// <summary>
        /// Fifteen ScrollBar keys: Static, MouseOver and IsPressed each have Background, Border,
        /// Glyph and Thumb.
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
        public static ComponentResourceKey ScrollBarDisabledBackground => scrollBarDisabledBackground;
        public static ComponentResourceKey ScrollBarDisabledBorder => scrollBarDisabledBorder;
        /// <summary>
        /// The Disabled set stops at Glyph: there is no ScrollBarDisabledThumb, so it has three
        /// keys against four for each other state.
        /// </summary>
        public static ComponentResourceKey ScrollBarDisabledGlyph => scrollBarDisabledGlyph;

        /// <summary>
        /// The status bar has a single background key.
        /// </summary>
        public static ComponentResourceKey StatusBarBackground => statusBarBackground;

        /// <summary>
        /// TextBox keys cover the border only, in three states, one of them Focus, a state no other
        /// control here has. Text box background and text come from keys outside this group.
        /// </summary>
        public static ComponentResourceKey TextBoxStaticBorder => textBoxStaticBorder;
        public static ComponentResourceKey TextBoxMouseOverBorder => textBoxMouseOverBorder;
        public static ComponentResourceKey TextBoxFocusBorder => textBoxFocusBorder;

        /// <summary>
        /// ToolBar keys cover the buttons, the gripper, the menu and submenu, and separate
        /// horizontal and vertical backgrounds for the bar and its toggle button.
        /// </summary>
        public static ComponentResourceKey ToolBarButtonHover => toolBarButtonHover;
        public static ComponentResourceKey ToolBarGripper => toolBarGripper;
        public static ComponentResourceKey ToolBarHorizontalBackground => toolBarHorizontalBackground;
        public static ComponentResourceKey ToolBarMenuBorder => toolBarMenuBorder;
        public static ComponentResourceKey ToolBarSubMenuBackground => toolBarSubMenuBackground;
        public static ComponentResourceKey ToolBarToggleButtonHorizontalBackground => toolBarToggleButtonHorizontalBackground;
        public static ComponentResourceKey ToolBarToggleButtonVerticalBackground => toolBarToggleButtonVerticalBackground;
        public static ComponentResourceKey ToolBarVerticalBackground => toolBarVerticalBackground;
        /// <summary>
        /// The identifier spells "Toolbar" with a lower-case b, unlike the "ToolBar" keys above.
        /// Because identifiers compare case-sensitively, "ToolBarTrayBackground" would not match.
        /// </summary>
        public static ComponentResourceKey ToolbarTrayBackground => toolbarTrayBackground;

        /// <summary>
        /// Keys prefixed "Sc" are used here as named.
        /// </summary>
        public static ComponentResourceKey ScPropertyGridBorder => scPropertyGridBorder;
        public static ComponentResourceKey ScPropertyGridItemSelectedBackground => scPropertyGridItemSelectedBackground;
        public static ComponentResourceKey ScPropertyGridItemSelectedBorder => scPropertyGridItemSelectedBorder;

        /// <summary>
        /// These three keys use the prefix "SC" in upper case, while the keys above and below use
        /// "Sc". The identifiers differ by case, so each reference must copy the exact spelling.
        /// </summary>
        public static ComponentResourceKey SCWaitCanvasBackground { get; } = new ComponentResourceKey(ThisClass, "SCWaitCanvasBackground");
        public static ComponentResourceKey SCWaitIconStroke { get; } = new ComponentResourceKey(ThisClass, "SCWaitIconStroke");
        public static ComponentResourceKey SCWaitIconFill { get; } = new ComponentResourceKey(ThisClass, "SCWaitIconFill");

        /// <summary>
        /// Wizard item keys have a static background and border, plus an IsActive background; there
        /// is no IsActive border key.
        /// </summary>
        public static ComponentResourceKey ScWizardItemStaticBackground => scWizardItemStaticBackground;
        public static ComponentResourceKey ScWizardItemStaticBorder => scWizardItemStaticBorder;
        public static ComponentResourceKey ScWizardItemIsActiveBackground => scWizardItemIsActiveBackground;

        /// <summary>
        /// Within this class, the simple name Window refers to this property, not to
        /// System.Windows.Window. Code added here that needs the Window type must qualify it.
        /// </summary>
        public static ComponentResourceKey Window => window;
        public static ComponentResourceKey WindowFrame => windowFrame;
        public static ComponentResourceKey WindowText => windowText;

        /// <summary>
        /// The window button keys split Foreground and Background by state. Static and Disabled
        /// have only a Foreground; IsPressed and MouseOver have both.
        /// </summary>
        public static ComponentResourceKey WindowButtonStaticForeground => windowButtonStaticForeground;
        public static ComponentResourceKey WindowButtonDisabledForeground => windowButtonDisabledForeground;
        public static ComponentResourceKey WindowButtonIsPressedBackground => windowButtonIsPressedBackground;
        public static ComponentResourceKey WindowButtonIsPressedForeground => windowButtonIsPressedForeground;
        public static ComponentResourceKey WindowButtonMouseOverBackground => windowButtonMouseOverBackground;
        public static ComponentResourceKey WindowButtonMouseOverForeground => windowButtonMouseOverForeground;
        /// <summary>
        /// The window header keys are separate from Window and WindowText above, so the header can
        /// resolve to values other than the body.
        /// </summary>
        public static ComponentResourceKey WindowHeaderBackground => windowHeaderBackground;
        public static ComponentResourceKey WindowHeaderForeground => windowHeaderForeground;

        /// <summary>
        /// These names resemble the system colour names, but each is a key typed to this class.
        /// None equals a SystemColors brush key, so an entry keyed with a SystemColors key is not
        /// found through these properties, and the reverse also holds.
        /// </summary>
        public static ComponentResourceKey ControlBackground => controlBackground;
        public static ComponentResourceKey ControlDark => controlDark;
        public static ComponentResourceKey ControlText => controlText;
        public static ComponentResourceKey GrayText => grayText;
        public static ComponentResourceKey Highlight => highlight;
        /// <summary>
        /// HighlightText is an auto-property, while the keys around it return fields. Callers
        /// cannot tell the difference.
        /// </summary>
        public static ComponentResourceKey HighlightText { get; } = new ComponentResourceKey(ThisClass, "HighlightText");
        public static ComponentResourceKey HotTrack => hotTrack;
        public static ComponentResourceKey InactiveSelectionHighlight => inactiveSelectionHighlight;

        /// <summary>
        /// FigureForeground is a single key, not part of any state set.
        /// </summary>
        public static ComponentResourceKey FigureForeground { get; } = new ComponentResourceKey(ThisClass, "FigureForeground");

        /// <summary>
        /// The Icon keys follow from here. Some icon kinds have both a Foreground and a Pen key,
        /// each a separate key that a dictionary must define on its own.
        /// </summary>
        public static ComponentResourceKey IconActionForeground { get; } = new ComponentResourceKey(ThisClass, "IconActionForeground");
        public static ComponentResourceKey IconActionPen { get; } = new ComponentResourceKey(ThisClass, "IconActionPen");
        /// <summary>
        /// The IconOverlay keys are distinct from the non-overlay icon keys of similar name. For
        /// example, IconOverlayDeleteForeground and IconDeleteForeground are different keys.
        /// </summary>
        public static ComponentResourceKey IconOverlayDeleteForeground { get; } = new ComponentResourceKey(ThisClass, "IconOverlayDeleteForeground");
        public static ComponentResourceKey IconOverlayDeletePen { get; } = new ComponentResourceKey(ThisClass, "IconOverlayDeletePen");
        public static ComponentResourceKey IconEntityForeground { get; } = new ComponentResourceKey(ThisClass, "IconEntityForeground");
        public static ComponentResourceKey IconOtherForeground { get; } = new ComponentResourceKey(ThisClass, "IconOtherForeground");
        public static ComponentResourceKey IconOtherGrayForeground { get; } = new ComponentResourceKey(ThisClass, "IconOtherGrayForeground");
        public static ComponentResourceKey IconOtherPen { get; } = new ComponentResourceKey(ThisClass, "IconOtherPen");
        public static ComponentResourceKey IconLogoForeground { get; } = new ComponentResourceKey(ThisClass, "IconLogoForeground");
        public static ComponentResourceKey IconNewItemForeground { get; } = new ComponentResourceKey(ThisClass, "IconNewItemForeground");
        public static ComponentResourceKey IconNewItemPen { get; } = new ComponentResourceKey(ThisClass, "IconNewItemPen");
        public static ComponentResourceKey IconDeleteForeground { get; } = new ComponentResourceKey(ThisClass, "IconDeleteForeground");
        /// <summary>
        /// IconDeleteRedForeground is a separate key from IconDeleteForeground; defining one leaves
        /// the other unresolved.
        /// </summary>
        public static ComponentResourceKey IconDeleteRedForeground { get; } = new ComponentResourceKey(ThisClass, "IconDeleteRedForeground");
        public static ComponentResourceKey IconErrorForeground { get; } = new ComponentResourceKey(ThisClass, "IconErrorForeground");
        public static ComponentResourceKey IconFolderForeground { get; } = new ComponentResourceKey(ThisClass, "IconFolderForeground");
        public static ComponentResourceKey IconOverlayConfigureForeground { get; } = new ComponentResourceKey(ThisClass, "IconOverlayConfigureForeground");
        public static ComponentResourceKey IconOverlayBlockedForeground { get; } = new ComponentResourceKey(ThisClass, "IconOverlayBlockedForeground");
        /// <summary>
        /// IconOverlayBlockedDependentForeground and IconOverlayBlockedForeground differ only by
        /// "Dependent" in their identifiers; they remain independent keys.
        /// </summary>
        public static ComponentResourceKey IconOverlayBlockedDependentForeground { get; } = new ComponentResourceKey(ThisClass, "IconOverlayBlockedDependentForeground");
        public static ComponentResourceKey IconInfoForeground { get; } = new ComponentResourceKey(ThisClass, "IconInfoForeground");
        public static ComponentResourceKey IconOkForeground { get; } = new ComponentResourceKey(ThisClass, "IconOkForeground");
        /// <summary>
        /// IconOkUnblockForeground is independent of IconOkForeground, just as the blocked overlay
        /// keys are independent of each other.
        /// </summary>
        public static ComponentResourceKey IconOkUnblockForeground { get; } = new ComponentResourceKey(ThisClass, "IconOkUnblockForeground");
        public static ComponentResourceKey IconWarningForeground { get; } = new ComponentResourceKey(ThisClass, "IconWarningForeground");

        /// <summary>
        /// IconListForeground sits apart from the other Icon keys and has no Pen partner.
        /// </summary>
        public static ComponentResourceKey IconListForeground { get; } = new ComponentResourceKey(ThisClass, "IconListForeground");

        /// <summary>
        /// The keys ending in "Sel" are separate from their partners without the suffix. A
        /// dictionary must define all four; none falls back to another.
        /// </summary>
        public static ComponentResourceKey ReferenceChangedExisting { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedExisting");
        public static ComponentResourceKey ReferenceChangedExistingSel { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedExistingSel");
        public static ComponentResourceKey ReferenceChangedNew { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedNew");
        public static ComponentResourceKey ReferenceChangedNewSel { get; } = new ComponentResourceKey(ThisClass, "ReferenceChangedNewSel");

        /// <summary>
        /// Three keys for filtered data: one item background, plus a background and foreground for
        /// text.
        /// </summary>
        public static ComponentResourceKey DataFilteredItemBackground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredItemBackground");
        public static ComponentResourceKey DataFilteredTextBackground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredTextBackground");
        public static ComponentResourceKey DataFilteredTextForeground { get; } = new ComponentResourceKey(ThisClass, "DataFilteredTextForeground");

        /// <summary>
        /// A single foreground key with no background or state variants.
        /// </summary>
        public static ComponentResourceKey DataInfoForeground { get; } = new ComponentResourceKey(ThisClass, "DataInfoForeground");

        /// <summary>
        /// A single border key for the data grid; it has no background key in this class.
        /// </summary>
        public static ComponentResourceKey DataGridBorder { get; } = new ComponentResourceKey(ThisClass, "DataGridBorder");

        /// <summary>
        /// The diagram has a background key and a border key, the last public keys in the class.
        /// </summary>
        public static ComponentResourceKey DiagramBackground { get; } = new ComponentResourceKey(ThisClass, "DiagramBackground");
        /// <summary>
        /// A key added in the auto-property form needs nothing else. One added in the expression
        /// form also needs a field in the block below. In either form, the identifier must not
        /// repeat an existing one, because two keys with the same type and identifier are equal and
        /// resolve to one dictionary entry.
        /// </summary>
        public static ComponentResourceKey DiagramBorder { get; } = new ComponentResourceKey(ThisClass, "DiagramBorder");


        /// <summary>
        /// The backing fields are declared after the properties that read them. This works because
        /// those properties read the fields only when called, after type initialization has
        /// finished. An auto-property initializer above that read one of these fields would run
        /// first and see null.
        /// </summary>
        private static readonly ComponentResourceKey buttonStaticBackground = new ComponentResourceKey(ThisClass, "ButtonStaticBackground");
        /// <summary>
        /// The CLR runs the type initializer once, so every thread that reads a property gets the
        /// same fully built key instance.
        /// </summary>
        private static readonly ComponentResourceKey buttonStaticBorder = new ComponentResourceKey(ThisClass, "ButtonStaticBorder");
        private static readonly ComponentResourceKey buttonDisabledBackground = new ComponentResourceKey(ThisClass, "ButtonDisabledBackground");
        private static readonly ComponentResourceKey buttonDisabledBorder = new ComponentResourceKey(ThisClass, "ButtonDisabledBorder");
        private static readonly ComponentResourceKey buttonDisabledForeground = new ComponentResourceKey(ThisClass, "ButtonDisabledForeground");
        private static readonly ComponentResourceKey buttonIsCheckedBackground = new ComponentResourceKey(ThisClass, "ButtonIsCheckedBackground");
        private static readonly ComponentResourceKey buttonIsCheckedBorder = new ComponentResourceKey(ThisClass, "ButtonIsCheckedBorder");
        private static readonly ComponentResourceKey buttonIsPressedBackground = new ComponentResourceKey(ThisClass, "ButtonIsPressedBackground");
        private static readonly ComponentResourceKey buttonIsPressedBorder = new ComponentResourceKey(ThisClass, "ButtonIsPressedBorder");
        private static readonly ComponentResourceKey buttonMouseOverBackground = new ComponentResourceKey(ThisClass, "ButtonMouseOverBackground");
        private static readonly ComponentResourceKey buttonMouseOverBorder = new ComponentResourceKey(ThisClass, "ButtonMouseOverBorder");
        private static readonly ComponentResourceKey buttonCloseCross = new ComponentResourceKey(ThisClass, "ButtonCloseCross");
        private static readonly ComponentResourceKey buttonCloseMouseOverBackground = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverBackground");
        private static readonly ComponentResourceKey buttonCloseMouseOverBorder = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverBorder");
        private static readonly ComponentResourceKey buttonCloseMouseOverCross = new ComponentResourceKey(ThisClass, "ButtonCloseMouseOverCross");

        /// <summary>
        /// Field names are the identifier with a lower-case first letter, except checkBoxBorder,
        /// which drops "Static". The identifier string, not the field name, is what lookup
        /// compares.
        /// </summary>
        private static readonly ComponentResourceKey checkBoxStaticBackground = new ComponentResourceKey(ThisClass, "CheckBoxStaticBackground");
        private static readonly ComponentResourceKey checkBoxBorder = new ComponentResourceKey(ThisClass, "CheckBoxStaticBorder");
        private static readonly ComponentResourceKey checkBoxStaticMark = new ComponentResourceKey(ThisClass, "CheckBoxStaticMark");
        private static readonly ComponentResourceKey checkBoxDisabledBackground = new ComponentResourceKey(ThisClass, "CheckBoxDisabledBackground");
        private static readonly ComponentResourceKey checkBoxDisabledBorder = new ComponentResourceKey(ThisClass, "CheckBoxDisabledBorder");
        private static readonly ComponentResourceKey checkBoxDisabledMark = new ComponentResourceKey(ThisClass, "CheckBoxDisabledMark");
        private static readonly ComponentResourceKey checkBoxIsPressedBackground = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedBackground");
        private static readonly ComponentResourceKey checkBoxIsPressedBorder = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedBorder");
        private static readonly ComponentResourceKey checkBoxIsPressedMark = new ComponentResourceKey(ThisClass, "CheckBoxIsPressedMark");
        private static readonly ComponentResourceKey checkBoxMouseOverBackground = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverBackground");
        private static readonly ComponentResourceKey checkBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverBorder");
        private static readonly ComponentResourceKey checkBoxMouseOverMark = new ComponentResourceKey(ThisClass, "CheckBoxMouseOverMark");

        /// <summary>
        /// The numbered fields here back the Background0 and Background1 properties. Each is built
        /// from its own identifier string, so reordering or renumbering them changes which
        /// dictionary entry each property reaches.
        /// </summary>
        private static readonly ComponentResourceKey comboBoxStaticGlyph = new ComponentResourceKey(ThisClass, "ComboBoxStaticGlyph");
        private static readonly ComponentResourceKey comboBoxStaticBackground0 = new ComponentResourceKey(ThisClass, "ComboBoxStaticBackground0");
        private static readonly ComponentResourceKey comboBoxStaticBackground1 = new ComponentResourceKey(ThisClass, "ComboBoxStaticBackground1");
        private static readonly ComponentResourceKey comboBoxStaticBorder = new ComponentResourceKey(ThisClass, "ComboBoxStaticBorder");
        private static readonly ComponentResourceKey comboBoxEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxEditableBackground");
        private static readonly ComponentResourceKey comboBoxEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxEditableBorder");
        private static readonly ComponentResourceKey comboBoxEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxEditableButtonBackground");
        private static readonly ComponentResourceKey comboBoxEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxEditableButtonBorder");

        private static readonly ComponentResourceKey comboBoxMouseOverGlyph = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverGlyph");
        private static readonly ComponentResourceKey comboBoxMouseOverBackground0 = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverBackground0");
        private static readonly ComponentResourceKey comboBoxMouseOverBackground1 = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverBackground1");
        private static readonly ComponentResourceKey comboBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverBorder");
        private static readonly ComponentResourceKey comboBoxMouseOverEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableBackground");
        private static readonly ComponentResourceKey comboBoxMouseOverEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableBorder");
        private static readonly ComponentResourceKey comboBoxMouseOverEditableButtonBackground0 = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableButtonBackground0");
        private static readonly ComponentResourceKey comboBoxMouseOverEditableButtonBackground1 = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableButtonBackground1");
        private static readonly ComponentResourceKey comboBoxMouseOverEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxMouseOverEditableButtonBorder");

        private static readonly ComponentResourceKey comboBoxIsPressedGlyph = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedGlyph");
        private static readonly ComponentResourceKey comboBoxIsPressedBackground0 = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedBackground0");
        private static readonly ComponentResourceKey comboBoxIsPressedBackground1 = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedBackground1");
        private static readonly ComponentResourceKey comboBoxIsPressedBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedBorder");
        private static readonly ComponentResourceKey comboBoxIsPressedEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableBackground");
        private static readonly ComponentResourceKey comboBoxIsPressedEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableBorder");
        private static readonly ComponentResourceKey comboBoxIsPressedEditableButtonBackground0 = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableButtonBackground0");
        private static readonly ComponentResourceKey comboBoxIsPressedEditableButtonBackground1 = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableButtonBackground1");
        private static readonly ComponentResourceKey comboBoxIsPressedEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxIsPressedEditableButtonBorder");

        /// <summary>
        /// These fields end the combo-box state sets. The disabled background field has no numbered
        /// variants, matching the properties that read it.
        /// </summary>
        private static readonly ComponentResourceKey comboBoxDisabledGlyph = new ComponentResourceKey(ThisClass, "ComboBoxDisabledGlyph");
        private static readonly ComponentResourceKey comboBoxDisabledBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledBackground");
        private static readonly ComponentResourceKey comboBoxDisabledBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledBorder");
        private static readonly ComponentResourceKey comboBoxDisabledEditableBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableBackground");
        private static readonly ComponentResourceKey comboBoxDisabledEditableBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableBorder");
        private static readonly ComponentResourceKey comboBoxDisabledEditableButtonBackground = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableButtonBackground");
        private static readonly ComponentResourceKey comboBoxDisabledEditableButtonBorder = new ComponentResourceKey(ThisClass, "ComboBoxDisabledEditableButtonBorder");

        private static readonly ComponentResourceKey comboBoxTextBoxStaticBackground = new ComponentResourceKey(ThisClass, "ComboBoxTextBoxStaticBackground");

        private static readonly ComponentResourceKey contextMenuBackground = new ComponentResourceKey(ThisClass, "ContextMenuBackground");
        private static readonly ComponentResourceKey contextMenuBorder = new ComponentResourceKey(ThisClass, "ContextMenuBorder");
        private static readonly ComponentResourceKey contextMenuIconsBackground = new ComponentResourceKey(ThisClass, "ContextMenuIconsBackground");
        private static readonly ComponentResourceKey contextMenuIconsBorderInner = new ComponentResourceKey(ThisClass, "ContextMenuIconsBorderInner");
        private static readonly ComponentResourceKey contextMenuIconsBorderOuter = new ComponentResourceKey(ThisClass, "ContextMenuIconsBorderOuter");

        private static readonly ComponentResourceKey expanderStaticArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderStaticArrowStroke");
        private static readonly ComponentResourceKey expanderStaticCircleFill = new ComponentResourceKey(ThisClass, "ExpanderStaticCircleFill");
        private static readonly ComponentResourceKey expanderStaticCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderStaticCircleStroke");
        private static readonly ComponentResourceKey expanderMouseOverArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderMouseOverArrowStroke");
        private static readonly ComponentResourceKey expanderMouseOverCircleFill = new ComponentResourceKey(ThisClass, "ExpanderMouseOverCircleFill");
        private static readonly ComponentResourceKey expanderMouseOverCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderMouseOverCircleStroke");
        private static readonly ComponentResourceKey expanderIsPressedArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderIsPressedArrowStroke");
        private static readonly ComponentResourceKey expanderIsPressedCircleFill = new ComponentResourceKey(ThisClass, "ExpanderIsPressedCircleFill");
        private static readonly ComponentResourceKey expanderIsPressedCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderIsPressedCircleStroke");
        private static readonly ComponentResourceKey expanderDisabledArrowStroke = new ComponentResourceKey(ThisClass, "ExpanderDisabledArrowStroke");
        private static readonly ComponentResourceKey expanderDisabledCircleFill = new ComponentResourceKey(ThisClass, "ExpanderDisabledCircleFill");
        private static readonly ComponentResourceKey expanderDisabledCircleStroke = new ComponentResourceKey(ThisClass, "ExpanderDisabledCircleStroke");

        /// <summary>
        /// Single-key fields like this one are still created during type initialization, even if no
        /// caller ever reads their property.
        /// </summary>
        private static readonly ComponentResourceKey gridSplitterPreviewBackground = new ComponentResourceKey(ThisClass, "GridSplitterPreviewBackground");

        private static readonly ComponentResourceKey groupBoxBorder = new ComponentResourceKey(ThisClass, "GroupBoxBorder");
        private static readonly ComponentResourceKey groupBoxBorderFrame = new ComponentResourceKey(ThisClass, "GroupBoxBorderFrame");

        private static readonly ComponentResourceKey hyperlinkMouseOverForeground = new ComponentResourceKey(ThisClass, "HyperlinkMouseOverForeground");

        private static readonly ComponentResourceKey labelForeground = new ComponentResourceKey(ThisClass, "LabelForeground");

        private static readonly ComponentResourceKey listBoxStaticBackground = new ComponentResourceKey(ThisClass, "ListBoxStaticBackground");
        private static readonly ComponentResourceKey listBoxStaticBorder = new ComponentResourceKey(ThisClass, "ListBoxStaticBorder");
        private static readonly ComponentResourceKey listBoxDisabledBackground = new ComponentResourceKey(ThisClass, "ListBoxDisabledBackground");
        private static readonly ComponentResourceKey listBoxDisabledBorder = new ComponentResourceKey(ThisClass, "ListBoxDisabledBorder");

        private static readonly ComponentResourceKey menuStaticSeparator = new ComponentResourceKey(ThisClass, "MenuStaticSeparator");
        private static readonly ComponentResourceKey menuStaticBackground = new ComponentResourceKey(ThisClass, "MenuStaticBackground");
        private static readonly ComponentResourceKey menuText = new ComponentResourceKey(ThisClass, "MenuText");

        private static readonly ComponentResourceKey menuItemStaticGlyph = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyph");
        private static readonly ComponentResourceKey menuItemStaticGlyphBackground = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyphBackground");
        private static readonly ComponentResourceKey menuItemStaticGlyphBorder = new ComponentResourceKey(ThisClass, "MenuItemStaticGlyphBorder");
        private static readonly ComponentResourceKey menuItemStaticArrow = new ComponentResourceKey(ThisClass, "MenuItemStaticArrow");
        private static readonly ComponentResourceKey menuItemStaticSubmenuBackground = new ComponentResourceKey(ThisClass, "MenuItemStaticSubmenuBackground");
        private static readonly ComponentResourceKey menuItemStaticSubmenuBorder = new ComponentResourceKey(ThisClass, "MenuItemStaticSubmenuBorder");
        /// <summary>
        /// The field's identifier string carries the same spelling as its property, so the field
        /// and the public name stay in agreement.
        /// </summary>
        private static readonly ComponentResourceKey menutItemStaticSubmenuSeparator = new ComponentResourceKey(ThisClass, "MenutItemStaticSubmenuSeparator");
        private static readonly ComponentResourceKey menuItemHighlightedBackground = new ComponentResourceKey(ThisClass, "MenuItemHighlightedBackground");
        private static readonly ComponentResourceKey menuItemHighlightedBorder = new ComponentResourceKey(ThisClass, "MenuItemHighlightedBorder");
        private static readonly ComponentResourceKey menuItemDisabledForeground = new ComponentResourceKey(ThisClass, "MenuItemDisabledForeground");

        private static readonly ComponentResourceKey menuScrollBarArrow = new ComponentResourceKey(ThisClass, "MenuScrollBarArrow");

        private static readonly ComponentResourceKey progressBarProgress = new ComponentResourceKey(ThisClass, "ProgressBarProgress");
        private static readonly ComponentResourceKey progressBarBackground = new ComponentResourceKey(ThisClass, "ProgressBarBackground");
        private static readonly ComponentResourceKey progressBarBorder = new ComponentResourceKey(ThisClass, "ProgressBarBorder");

        /// <summary>
        /// This field is built independently of hyperlinkMouseOverForeground. The two differ in
        /// identifier, so they are unequal keys.
        /// </summary>
        private static readonly ComponentResourceKey richTextBoxHyperlinkMouseOverForeground = new ComponentResourceKey(ThisClass, "RichTextBoxHyperlinkMouseOverForeground");

        private static readonly ComponentResourceKey scrollBarStaticBackground = new ComponentResourceKey(ThisClass, "ScrollBarStaticBackground");
        private static readonly ComponentResourceKey scrollBarStaticBorder = new ComponentResourceKey(ThisClass, "ScrollBarStaticBorder");
        private static readonly ComponentResourceKey scrollBarStaticGlyph = new ComponentResourceKey(ThisClass, "ScrollBarStaticGlyph");
        private static readonly ComponentResourceKey scrollBarStaticThumb = new ComponentResourceKey(ThisClass, "ScrollBarStaticThumb");
        private static readonly ComponentResourceKey scrollBarMouseOverBackground = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverBackground");
        private static readonly ComponentResourceKey scrollBarMouseOverBorder = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverBorder");
        private static readonly ComponentResourceKey scrollBarMouseOverGlyph = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverGlyph");
        private static readonly ComponentResourceKey scrollBarMouseOverThumb = new ComponentResourceKey(ThisClass, "ScrollBarMouseOverThumb");
        private static readonly ComponentResourceKey scrollBarIsPressedBackground = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedBackground");
        private static readonly ComponentResourceKey scrollBarIsPressedBorder = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedBorder");
        private static readonly ComponentResourceKey scrollBarIsPressedGlyph = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedGlyph");
        private static readonly ComponentResourceKey scrollBarIsPressedThumb = new ComponentResourceKey(ThisClass, "ScrollBarIsPressedThumb");
        private static readonly ComponentResourceKey scrollBarDisabledBackground = new ComponentResourceKey(ThisClass, "ScrollBarDisabledBackground");
        private static readonly ComponentResourceKey scrollBarDisabledBorder = new ComponentResourceKey(ThisClass, "ScrollBarDisabledBorder");
        /// <summary>
        /// The disabled scroll-bar fields end at Glyph, matching the three disabled properties.
        /// </summary>
        private static readonly ComponentResourceKey scrollBarDisabledGlyph = new ComponentResourceKey(ThisClass, "ScrollBarDisabledGlyph");

        private static readonly ComponentResourceKey statusBarBackground = new ComponentResourceKey(ThisClass, "StatusBarBackground");

        private static readonly ComponentResourceKey textBoxStaticBorder = new ComponentResourceKey(ThisClass, "TextBoxStaticBorder");
        private static readonly ComponentResourceKey textBoxMouseOverBorder = new ComponentResourceKey(ThisClass, "TextBoxMouseOverBorder");
        private static readonly ComponentResourceKey textBoxFocusBorder = new ComponentResourceKey(ThisClass, "TextBoxFocusBorder");

        private static readonly ComponentResourceKey toolBarButtonHover = new ComponentResourceKey(ThisClass, "ToolBarButtonHover");
        private static readonly ComponentResourceKey toolBarGripper = new ComponentResourceKey(ThisClass, "ToolBarGripper");
        private static readonly ComponentResourceKey toolBarHorizontalBackground = new ComponentResourceKey(ThisClass, "ToolBarHorizontalBackground");
        private static readonly ComponentResourceKey toolBarMenuBorder = new ComponentResourceKey(ThisClass, "ToolBarMenuBorder");
        private static readonly ComponentResourceKey toolBarSubMenuBackground = new ComponentResourceKey(ThisClass, "ToolBarSubMenuBackground");
        private static readonly ComponentResourceKey toolBarToggleButtonHorizontalBackground = new ComponentResourceKey(ThisClass, "ToolBarToggleButtonHorizontalBackground");
        private static readonly ComponentResourceKey toolBarToggleButtonVerticalBackground = new ComponentResourceKey(ThisClass, "ToolBarToggleButtonVerticalBackground");
        private static readonly ComponentResourceKey toolBarVerticalBackground = new ComponentResourceKey(ThisClass, "ToolBarVerticalBackground");
        /// <summary>
        /// The field repeats the lower-case "Toolbar" spelling of its identifier.
        /// </summary>
        private static readonly ComponentResourceKey toolbarTrayBackground = new ComponentResourceKey(ThisClass, "ToolbarTrayBackground");

        private static readonly ComponentResourceKey scPropertyGridBorder = new ComponentResourceKey(ThisClass, "ScPropertyGridBorder");
        private static readonly ComponentResourceKey scPropertyGridItemSelectedBackground = new ComponentResourceKey(ThisClass, "ScPropertyGridItemSelectedBackground");
        private static readonly ComponentResourceKey scPropertyGridItemSelectedBorder = new ComponentResourceKey(ThisClass, "ScPropertyGridItemSelectedBorder");

        private static readonly ComponentResourceKey scWizardItemStaticBackground = new ComponentResourceKey(ThisClass, "ScWizardItemStaticBackground");
        private static readonly ComponentResourceKey scWizardItemStaticBorder = new ComponentResourceKey(ThisClass, "ScWizardItemStaticBorder");
        private static readonly ComponentResourceKey scWizardItemIsActiveBackground = new ComponentResourceKey(ThisClass, "ScWizardItemIsActiveBackground");

        /// <summary>
        /// The field name window differs in case from the property Window, which is how C# keeps
        /// them apart inside this class.
        /// </summary>
        private static readonly ComponentResourceKey window = new ComponentResourceKey(ThisClass, "Window");
        private static readonly ComponentResourceKey windowFrame = new ComponentResourceKey(ThisClass, "WindowFrame");
        private static readonly ComponentResourceKey windowText = new ComponentResourceKey(ThisClass, "WindowText");

        private static readonly ComponentResourceKey windowButtonStaticForeground = new ComponentResourceKey(ThisClass, "WindowButtonStaticForeground");
        private static readonly ComponentResourceKey windowButtonDisabledForeground = new ComponentResourceKey(ThisClass, "WindowButtonDisabledForeground");
        private static readonly ComponentResourceKey windowButtonIsPressedBackground = new ComponentResourceKey(ThisClass, "WindowButtonIsPressedBackground");
        private static readonly ComponentResourceKey windowButtonIsPressedForeground = new ComponentResourceKey(ThisClass, "WindowButtonIsPressedForeground");
        private static readonly ComponentResourceKey windowButtonMouseOverBackground = new ComponentResourceKey(ThisClass, "WindowButtonMouseOverBackground");
        private static readonly ComponentResourceKey windowButtonMouseOverForeground = new ComponentResourceKey(ThisClass, "WindowButtonMouseOverForeground");
        private static readonly ComponentResourceKey windowHeaderBackground = new ComponentResourceKey(ThisClass, "WindowHeaderBackground");
        private static readonly ComponentResourceKey windowHeaderForeground = new ComponentResourceKey(ThisClass, "WindowHeaderForeground");

        /// <summary>
        /// These seven fields back the general-purpose properties from ControlBackground to
        /// InactiveSelectionHighlight. HighlightText has no field here because its auto-property
        /// holds its own key.
        /// </summary>
        private static readonly ComponentResourceKey controlBackground = new ComponentResourceKey(ThisClass, "ControlBackground");
        private static readonly ComponentResourceKey controlDark = new ComponentResourceKey(ThisClass, "ControlDark");
        private static readonly ComponentResourceKey controlText = new ComponentResourceKey(ThisClass, "ControlText");
        private static readonly ComponentResourceKey grayText = new ComponentResourceKey(ThisClass, "GrayText");
        private static readonly ComponentResourceKey highlight = new ComponentResourceKey(ThisClass, "Highlight");
        private static readonly ComponentResourceKey hotTrack = new ComponentResourceKey(ThisClass, "HotTrack");
        /// <summary>
        /// This is the last field initializer. A field added after it is still set before any
        /// property returns it, since all initializers complete during type initialization, after
        /// ThisClass.
        /// </summary>
        private static readonly ComponentResourceKey inactiveSelectionHighlight = new ComponentResourceKey(ThisClass, "InactiveSelectionHighlight");
    }
}
