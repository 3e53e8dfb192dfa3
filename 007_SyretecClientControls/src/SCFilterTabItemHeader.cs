/*
 * Tab header showing an optional icon beside a text, with a separate text style while a filter is
 * active. Its dependency properties are bound by SCOnApplyTemplate onto the template's icon image
 * and text block. Icon key and size pass straight through, the icon's visibility depends on
 * whether a key is set, and SCIsActive chooses the text style key. Text and icon key reuse the
 * SCTextBlock and SCStandardIconImage properties through AddOwner.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Binders;
using Syretec.Client.Resources;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCFilterTabItemHeader
    : Control
{
    private static readonly Type ThisClass = typeof(SCFilterTabItemHeader);

    public const string PART_Icon       = "PART_Icon";
    public const string PART_TextBlock  = "PART_TextBlock";


    public static readonly DependencyProperty SCTextProperty
        = SCTextBlock.SCTextProperty.AddOwner(ThisClass);
    public static readonly DependencyProperty SCIsActiveProperty
        = DependencyProperty.Register( "SCIsActive", typeof(bool), ThisClass );
    public static readonly DependencyProperty SCIconResourceKeyProperty
        = SCStandardIconImage.SCIconResourceKeyProperty.AddOwner(ThisClass);
    /// <summary>
    /// Defaults to 16 and is passed unchanged to the icon's SCSize.
    /// </summary>
    public static readonly DependencyProperty SCIconSizeProperty
        = DependencyProperty.Register("SCIconSize", typeof(double), ThisClass, new FrameworkPropertyMetadata { DefaultValue = 16D });

    /// <summary>
    /// One static binder serves every header; SetBinding supplies the source control, whose
    /// SCIconResourceKey drives the icon's visibility.
    /// </summary>
    private static readonly GenericPropertyBinder< SCFilterTabItemHeader, Visibility > binderIconVisibility
        = new( c => GetIconVisibility(c.SCIconResourceKey) );

    /// <summary>
    /// A null key collapses the icon so it takes no layout space; any non-null key shows it.
    /// </summary>
    private static Visibility GetIconVisibility(ComponentResourceKey iconKey)
    {
        if ( iconKey == null )
        {
            return Visibility.Collapsed;
        }
        else
        {
            return Visibility.Visible;
        }
    }

    static SCFilterTabItemHeader()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        // PART_Icon must be an SCStandardIconImage and PART_TextBlock an SCTextBlock, or the casts
        // throw.
        var iconTemplateChild = (SCStandardIconImage)GetTemplateChild(PART_Icon);
        SetSimpleBinding( iconTemplateChild, SCStandardIconImage.SCIconResourceKeyProperty, this, SCIconResourceKeyProperty );
        SetSimpleBinding( iconTemplateChild, SCStandardIconImage.SCSizeProperty, this, SCIconSizeProperty );
        binderIconVisibility.SetBinding( iconTemplateChild, UIElement.VisibilityProperty, this );

        var textBlockTemplateChild = (SCTextBlock)GetTemplateChild(PART_TextBlock);
        SetSimpleBinding( textBlockTemplateChild, SCTextBlock.SCTextProperty, this , SCTextProperty );
        // SCIsActive true selects DocMgmtStyleKeys.TextIsFiltered; false, which is also the
        // default of the bool property, gives a null style key.
        SetBindingWithConversion(
            textBlockTemplateChild,
            SCTextBlock.SCStyleKeyProperty,
            this,
            c => c.SCIsActive,
            (k) => k ? DocMgmtStyleKeys.TextIsFiltered : null
        );
    }

    public sealed override void OnApplyTemplate()
        => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

    public UserMessage SCText
    {
        get => (UserMessage)GetValue(SCTextProperty);
        set => SetValue(SCTextProperty, value);
    }

    public bool SCIsActive
    {
        get => (bool)GetValue(SCIsActiveProperty);
        set => SetValue(SCIsActiveProperty, value);
    }

    public ComponentResourceKey SCIconResourceKey
    {
        get => (ComponentResourceKey)GetValue(SCIconResourceKeyProperty);
        set => SetValue(SCIconResourceKeyProperty, value);
    }

    public double SCIconSize
    {
        get => (double)GetValue(SCIconSizeProperty);
        set => SetValue(SCIconSizeProperty, value);
    }
}
