/*
 * Displays a stored rich text description read-only. Each new SCText value is loaded into a fresh
 * document.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Read-only view of a description stored by the rich text editor.
    /// </summary>
    public class SCRichTextViewer : DRABETRORichTextBox
    {
        private static readonly Type ThisClass = typeof(SCRichTextViewer);

        /// <summary>
        /// The whole document is replaced on every change. Nothing is ever written back.
        /// </summary>
        public static readonly DependencyProperty SCTextProperty = DependencyProperty.Register(
            nameof(SCText), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCRichTextViewer, string>(sender, args,
                    (c, oldValue, newValue) => c.Document = RichTextDocumentConverter.Load(newValue))
            });

        public SCRichTextViewer()
        {
            IsReadOnly = true;
            // This lets elements inside the read-only document, such as hyperlinks, react to the
            // user.
            IsDocumentEnabled = true;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        public string SCText
        {
            get { return (string)GetValue(SCTextProperty); }
            set { SetValue(SCTextProperty, value); }
        }
    }
}
