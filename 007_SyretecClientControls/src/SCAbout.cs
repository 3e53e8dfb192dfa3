/*
 * Control for an about panel, all of whose setup happens in SCOnApplyTemplate, reached only
 * through the sealed OnApplyTemplate. When its template is applied, it attaches its view model and
 * fills a support hyperlink with a fixed address and text. It points an open-source license link
 * at the file path from UIData.OpenSourceFileProvider and writes the application version from
 * UIData.ApplicationData. Finally it binds a text block to the view model's license text.
 */
using Syretec.Client;
using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModel;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.Client.Standard;

namespace Syretec.Client.Controls
{
    public class SCAbout : Control
    {
        public const string PART_Version = "PART_Version";
        public const string PART_LicenseInfo = "PART_LicenseInfo";
        public const string PART_SupportLink = "PART_SupportLink";
        public const string PART_OssLink = "PART_OssLink";

        private static readonly Type ThisClass = typeof(SCAbout);

        /// <summary>
        /// Overriding the default style key makes the control use the style keyed by its own type,
        /// and that style's template must supply the four PART_ elements.
        /// </summary>
        static SCAbout()
        {

            SCViewModelProperty = DependencyProperty.Register(nameof(SCViewModel), typeof(IViewModel), ThisClass);

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        public static readonly DependencyProperty SCViewModelProperty;

        /// <summary>
        /// base.OnApplyTemplate reaches Control's method, not the sealed override below, so there
        /// is no recursion. Every template part is cast directly, so a template that lacks one of
        /// the named parts, or gives it another type, makes this method throw.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Template wird gerade erstmalig geladen
            base.OnApplyTemplate();

            SCControl.SetBindingViewModel(this, SCViewModelProperty);


            var tbSupp = (SCHyperlinkTextBlockWeb) this.GetTemplateChild(PART_SupportLink);
            tbSupp.SCLinkAddress = "https://www.filemanager-support.example/support/";
            tbSupp.SCLinkText = "Syretec File Manager Support";
            var tbOss = (SCHyperlinkTextBlockFile)this.GetTemplateChild(PART_OssLink);
            tbOss.SCFilePath = UIData.OpenSourceFileProvider.GetFilePath();
            tbOss.SCLinkText = "OSS License Info";

            var tbVersion = (DRABETROTextBlock)this.GetTemplateChild(PART_Version);
            tbVersion.Text = UIData.ApplicationData.Version.ToString();

            // The notice is plain text, so it goes to the text of the block, not to its message.
            SCControl.SetBinding((SCTextBlock)this.GetTemplateChild(PART_LicenseInfo), TextBlock.TextProperty, this, c => c.SCViewModel.LicenseData.LicenseText);
        }

        /// <summary>
        /// Sealed so derived classes extend SCOnApplyTemplate instead; SCControl.OnApplyTemplate
        /// receives the tracer and the type along with that callback.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        /// <summary>
        /// Has no setter. In the code shown, its value comes from the SetBindingViewModel call
        /// during template application, and the license text binding reads LicenseData through it.
        /// </summary>
        public IViewModel SCViewModel
        {
            get { return (IViewModel)GetValue(SCViewModelProperty); }
        }
    }
}
