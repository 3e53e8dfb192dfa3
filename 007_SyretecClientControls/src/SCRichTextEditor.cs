using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Rich text editor for a description: SCText holds the stored form of the text and is kept
    /// in step with what the user edits.
    /// </summary>
    public class SCRichTextEditor : DRABETRORichTextBox
    {
        private static readonly Type ThisClass = typeof(SCRichTextEditor);

        public static readonly DependencyProperty SCTextProperty = DependencyProperty.Register(
            nameof(SCText), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                BindsTwoWayByDefault = true,
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCRichTextEditor, string>(sender, args,
                    (c, oldValue, newValue) => c.SCOnTextChanged(newValue))
            });

        /// <summary>
        /// True while the editor writes SCText itself, so the change is not loaded back into the
        /// document the user is editing.
        /// </summary>
        private bool isWritingText;

        public SCRichTextEditor()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        public string SCText
        {
            get { return (string)GetValue(SCTextProperty); }
            set { SetValue(SCTextProperty, value); }
        }

        /// <summary>
        /// Binds the text two-way to the description the selector names.
        /// </summary>
        public BindingExpressionBase SCSetBindingDataEntry<TSource>(TSource dataContext, Expression<Func<TSource, string>> propertySelector)
        {
            Binding binding = SCControl.CreateBinding(dataContext, propertySelector, BindingMode.TwoWay);
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            binding.ValidatesOnDataErrors = true;
            binding.ValidatesOnNotifyDataErrors = true;
            return SetBinding(SCTextProperty, binding);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            if (isWritingText)
            {
                return;
            }

            isWritingText = true;
            try
            {
                SCText = RichTextDocumentConverter.Save(Document);
            }
            finally
            {
                isWritingText = false;
            }
        }

        private void SCOnTextChanged(string text)
        {
            if (isWritingText)
            {
                return;
            }

            isWritingText = true;
            try
            {
                Document = RichTextDocumentConverter.Load(text);
            }
            finally
            {
                isWritingText = false;
            }
        }
    }
}
