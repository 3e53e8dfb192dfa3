/*
 * Defines a grid view column whose cells are SCFileHyperlinkTextBlock controls that show a name
 * and carry a file path. Both values are taken from the row view model through expression
 * selectors. Create builds the column definition. The configuration info class pairs that
 * definition with default visibility and width settings and produces a
 * FileOpenHyperlinkGridViewColumnConfiguration, which only passes the info on to the standard
 * configuration base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.Client.Standard;
using Syretec.Client.Standard.Composition;

using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class FileOpenHyperlinkGrdViewColumnConfigurationInfo : GridViewColumnConfigurationInfoBase<FileOpenHyperlinkGridViewColumnDefinition>
    {
        /// <summary>
        /// The defaults go straight to the base; a null defaultWidth is passed on unchanged.
        /// </summary>
        public FileOpenHyperlinkGrdViewColumnConfigurationInfo(FileOpenHyperlinkGridViewColumnDefinition definition, bool defaultIsVisible = true, double? defaultWidth = null, bool fixMinWidth = false)
            : base(definition, defaultIsVisible, defaultWidth, fixMinWidth)
        {
        }

        public override IGridViewColumnConfiguration CreateConfiguration()
        {
            return new FileOpenHyperlinkGridViewColumnConfiguration(this);
        }
    }

    public class FileOpenHyperlinkGridViewColumnConfiguration 
        : GridViewColumnConfigurationStandard<FileOpenHyperlinkGridViewColumnDefinition>
    {
        public FileOpenHyperlinkGridViewColumnConfiguration(FileOpenHyperlinkGrdViewColumnConfigurationInfo configurationInfo)
            : base(configurationInfo)
        {
        }
    }

    public class FileOpenHyperlinkGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        /// <summary>
        /// Both selectors are required, but header is not checked. The name selector is used twice:
        /// it is compiled into a comparer, so the column sorts by the displayed name string, and it
        /// is the binding source of the block's SCText. The path selector feeds SCFilePath only.
        /// </summary>
        public static FileOpenHyperlinkGridViewColumnDefinition Create<TViewModel>(UserMessage header,
            Expression<Func<TViewModel, string>> nameSelector, Expression<Func<TViewModel, string>> pathSelector)
        {
            if (nameSelector == null)
            {
                throw new ArgumentNullException(nameof(nameSelector));
            }

            if (pathSelector == null)
            {
                throw new ArgumentNullException(nameof(pathSelector));
            }

            return new FileOpenHyperlinkGridViewColumnDefinition(header, new DefaultPropertyComparer<TViewModel, string>(nameSelector.Compile()),
                new DataTemplateInfo<SCFileHyperlinkTextBlock>(
                    new PropertyBindingDefinitionVMP<SCFileHyperlinkTextBlock, TViewModel, string>(c => c.SCText, nameSelector),
                    new PropertyBindingDefinitionVMP<SCFileHyperlinkTextBlock, TViewModel, string>(c => c.SCFilePath, pathSelector)));
        }

        /// <summary>
        /// With no access modifier the constructor is private, so Create is the only way to obtain
        /// an instance.
        /// </summary>
        FileOpenHyperlinkGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
            : base(header, sorter, itemTemplateInfo)
        {
        }
    }
}
