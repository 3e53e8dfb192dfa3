/*
 * Chooses between an empty template and one hosting SCDateTimePatternEdit, depending on the entity
 * in SCEntity, through a template binder created once for the whole class.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
  public class SCDateTimePatternEditView : SCEntityTemplateView<IDocPropDetDateTimePatternViewModel>
	{
		private static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCDateTimePatternEdit>();

		private static DataTemplate SelectDataTemplate(IDocPropDetDateTimePatternViewModel entity, long id)
		{
			if (entity == null)
				return dataTemplateEmpty;

			// An existing entity whose ID is 0 also gets the empty template, so only an entity
			// with a nonzero ID is editable.
			if (id == 0)
				return dataTemplateEmpty;

			return dataTemplateEdit;
		}

		private static readonly GenericPropertyBinder<SCDateTimePatternEditView, DataTemplate> binderTemplate = CreateDataTemplateBinder<SCDateTimePatternEditView>(c => SelectDataTemplate(c.SCEntity, c.SCEntity.ID));

		public SCDateTimePatternEditView() : base(binderTemplate) { }
	}
}
