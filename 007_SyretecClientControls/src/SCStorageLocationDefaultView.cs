/*
 * Shows a storage location read-only: when the template is applied, Definition is bound one-way
 * into a text box and Description into a rich text viewer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.Client.StandardControls;
using static Syretec.Client.Controls.SCControl;

namespace Syretec.Client.Controls;

#region Part Attributes

// Declares the parts the template must supply and their expected types.
[TemplatePart( Name = SCStorageLocationDefaultView.PART_TxtDefinition, Type = typeof( SCTextBox ) )]
[TemplatePart( Name = SCStorageLocationDefaultView.PART_RtvDescription, Type = typeof( SCRichTextViewer ) )]

#endregion

public class SCStorageLocationDefaultView : Control, IEntityControl {
	#region Part Names

	public const string		PART_TxtDefinition = "PART_TxtDefinition";
	public const string		PART_RtvDescription = "PART_RtvDescription";

	#endregion

	private static readonly Type			ThisClass;
	public static readonly DependencyProperty	SCStorageLocationProperty;

	[SuppressMessage( "ReSharper", "AssignmentInsteadOfDiscard" )]
	static SCStorageLocationDefaultView()
	{
		ThisClass = typeof( SCStorageLocationDefaultView );

		// Registered without metadata; the part bindings follow SCStorageLocation through their
		// paths.
		SCStorageLocationProperty = DependencyProperty.Register( nameof( SCStorageLocation ), typeof( IStorageLocationViewModel ), ThisClass );

		DefaultStyleKeyProperty.OverrideMetadata( ThisClass,
							new FrameworkPropertyMetadata( ThisClass ) );

		// The container is left out of tab navigation, but its parts can still take focus.
		IsTabStopProperty.OverrideMetadata( ThisClass,
							new FrameworkPropertyMetadata
							{
								DefaultValue = false
							} );

		DisableErrorTemplate( ThisClass );
	}

	protected virtual void	SCOnApplyTemplate( ApplicationEvent evt )
	{
		base.OnApplyTemplate();

		var tbDefinition = ( SCTextBox ) GetTemplateChild( PART_TxtDefinition )!;
		// One-way, so text typed into the box is never written back to the view model.
		_ = tbDefinition.SetBinding<SCStorageLocationDefaultView, string?>( TextBox.TextProperty,
									sender: this,
									path: c => c.SCStorageLocation.Definition,
									mode: BindingMode.OneWay );

		var tbDescription = ( SCRichTextViewer ) GetTemplateChild( PART_RtvDescription )!;
		_ = tbDescription.SetBinding<SCStorageLocationDefaultView, string?>( SCRichTextViewer.SCTextProperty,
										sender: this,
										path: c => c.SCStorageLocation.Description );
	}

	/// <summary>
	/// Not sealed here, so a subclass can override either this method or SCOnApplyTemplate.
	/// </summary>
	public override void	OnApplyTemplate()
	{
		SCControl.OnApplyTemplate( Tracer.Instance, this, ThisClass, SCOnApplyTemplate );
	}

	public IStorageLocationViewModel SCStorageLocation
	{
		get => ( IStorageLocationViewModel ) GetValue( SCStorageLocationProperty );
		set => SetValue( SCStorageLocationProperty, value );
	}

	/// <summary>
	/// Explicit implementation, so this member can only be reached through an IEntityControl
	/// reference.
	/// </summary>
	DependencyProperty IEntityControl.EntityProperty => SCStorageLocationProperty;
}
