/*
 * Shows the details of one stored file: a reference to its storage location, its path, its
 * creation and modification dates and its size. The view model comes through
 * SCStorageLocationFile, which is exposed as EntityProperty for IEntityControl. SCOnApplyTemplate
 * binds each named template part to one member of it. Every part is fetched with a direct cast, so
 * the template must supply all five with the expected types or applying it fails.
 */
namespace Syretec.Client.Controls;

using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

public class SCStorageLocationFileDefaultView : Control, IEntityControl
{
    private static readonly System.Type ThisClass;
    public static readonly DependencyProperty SCStorageLocationFileProperty;
    private const string PART_ErcStorageLocation = nameof(PART_ErcStorageLocation); 
    private const string PART_TxtPath = nameof(PART_TxtPath);
    private const string PART_TbdtDateCreate = nameof(PART_TbdtDateCreate);
    private const string PART_TbdtDateModify = nameof(PART_TbdtDateModify);
    private const string PART_TbiSizeBytes = nameof(PART_TbiSizeBytes);

    static SCStorageLocationFileDefaultView()
    {
        ThisClass = typeof(SCStorageLocationFileDefaultView);
        SCStorageLocationFileProperty = DependencyProperty.Register(nameof(SCStorageLocationFile), typeof(IStorageLocationFileViewModel), ThisClass);
        DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        var erc_StorageLocation = (SCEntityReferenceContainer)this.GetTemplateChild(PART_ErcStorageLocation);
        // The container is given the StorageLocation entity name and bound to the file's
        // StorageLocationID, so it refers to the storage location holding the file, not to the
        // file itself.
        erc_StorageLocation.SCInitAndBind(StorageLocation.ENTITY_NAME, this, c => c.SCStorageLocationFile.StorageLocationID);

        var c_FilePath = (SCTextBox)this.GetTemplateChild(PART_TxtPath);
        SCControl.SetBinding<SCStorageLocationFileDefaultView, string>(c_FilePath, SCTextBox.TextProperty, this, c => c.SCStorageLocationFile.FilePath, BindingMode.OneWay);

        var c_DateCreate = (SCTextBlockFormattedDateTime)this.GetTemplateChild(PART_TbdtDateCreate);
        c_DateCreate.SCFormat = DateTimeFormatType.DateTimeShortGeneral;
        // Both dates are flagged as UTC, so the formatting control treats FileDateCreate and
        // FileDateModify as UTC values rather than local time.
        c_DateCreate.SCIsUtc = true;
        SCControl.SetBinding<SCStorageLocationFileDefaultView, DateTime>(c_DateCreate, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCStorageLocationFile.FileDateCreate);

        var c_DateModify = (SCTextBlockFormattedDateTime)this.GetTemplateChild(PART_TbdtDateModify);
        c_DateModify.SCFormat = DateTimeFormatType.DateTimeShortGeneral;
        c_DateModify.SCIsUtc = true;
        SCControl.SetBinding<SCStorageLocationFileDefaultView, DateTime>(c_DateModify, SCTextBlockFormattedDateTime.SCValueProperty, this, c => c.SCStorageLocationFile.FileDateModify);

        var c_SizeBytes = (SCTextBlockFormattedInt)this.GetTemplateChild(PART_TbiSizeBytes);
        // "#,0" renders a SizeBytes of 1048576 as 1,048,576, still in bytes with no unit
        // conversion.
        c_SizeBytes.SCFormat = "#,0";
        SCControl.SetBinding<SCStorageLocationFileDefaultView, long>(c_SizeBytes, SCTextBlockFormattedInt.SCValueProperty, this, c => c.SCStorageLocationFile.SizeBytes);
    }


    public sealed override void OnApplyTemplate()
    {
        SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
    }
    public IStorageLocationFileViewModel SCStorageLocationFile { get => (IStorageLocationFileViewModel)this.GetValue(SCStorageLocationFileProperty); set => this.SetValue(SCStorageLocationFileProperty, value); }


    public DependencyProperty EntityProperty => SCStorageLocationFileProperty;

    
}
