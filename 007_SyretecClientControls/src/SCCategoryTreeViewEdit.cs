/*
 * Category tree-edit control that closes SCCategoryTreeViewEditBase over SCEntityViewEdit and
 * registers its own type as the default style key.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System;
using Syretec.Client.ViewModel;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls;

public class SCCategoryTreeViewEdit: SCCategoryTreeViewEditBase<SCEntityViewEdit> {
  private static readonly Type ThisClass;
  static SCCategoryTreeViewEdit() {
    ThisClass = typeof(SCCategoryTreeViewEdit);

    FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
  }
}
