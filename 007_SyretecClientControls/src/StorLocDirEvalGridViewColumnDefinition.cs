using System;
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Controls.Dialogs;
using System.Windows;
using Syretec.Client.DocMgmtUserMessages;
using System.Collections.Generic;
using Syretec.General.Messages;
using System.Collections;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  public class StorLocDirEvalGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
  {
    /// <summary>Generates a new instance of StorLocDirEvalGridViewColumnDefinition</summary>
    /// <param name="header"><see cref="GridViewColumn.Header"/> as <see cref="UserMessage"/> (type <see cref="OutputMessage"/> will be kept as they are - no context will be added).</param>
    /// <param name="evalSelector">Linq expression 'x => x.MyFunc.MyEval' | x => x.MyFunc.get_MyEval() </param>
    public static StorLocDirEvalGridViewColumnDefinition Create<TViewModel>(UserMessage header, Expression<Func<TViewModel, IStorageLocationDirectory_EvaluationViewModel>> evalSelector)
    {
      // Checked up front, because the body of the selector is read right below.
      if (ReferenceEquals(evalSelector, null)) throw new ArgumentNullException("evalSelector");

      // Re-wraps the selector body with its own parameters as Func<TViewModel, object>. This works
      // because the body returns an interface type, which is assignable to object without a
      // conversion node.
      var dataTemplateInfo = new DataTemplateInfo<SCStorageLocationDirectoryEvalView>(
        new PropertyBindingDefinitionVM<SCStorageLocationDirectoryEvalView, TViewModel>(
          c => c.SCEvaluation, System.Linq.Expressions.Expression.Lambda<Func<TViewModel, object>>(evalSelector.Body, evalSelector.Parameters)));

      // No sorter is passed to the base constructor.
      return new StorLocDirEvalGridViewColumnDefinition(header, null, dataTemplateInfo);
    }

    /// <summary>
    /// Private, so instances are made only through Create.
    /// </summary>
    private StorLocDirEvalGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo)
      : base(header, sorter, itemTemplateInfo)
    {
    }
  }
}
