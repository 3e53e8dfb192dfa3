/*
 * An image that takes its picture from a resource key and is always drawn as a square of SCSize
 * units. The key is applied as a resource reference, so the picture follows resource changes. A
 * null key clears the picture. The size defaults to 16 and is applied in the constructor as well
 * as on every change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Image showing an icon of the standard icon library, chosen by its resource key and drawn
    /// at the given size.
    /// </summary>
    public class SCStandardIconImage : Image
    {
        private static readonly Type ThisClass = typeof(SCStandardIconImage);

        public static readonly DependencyProperty SCIconResourceKeyProperty = DependencyProperty.Register(
            nameof(SCIconResourceKey), typeof(ComponentResourceKey), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCStandardIconImage, ComponentResourceKey>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateSource(newValue))
            });

        /// <summary>
        /// The default is 16. A change sets both width and height, so SCSize 24 gives a 24 by 24
        /// image.
        /// </summary>
        public static readonly DependencyProperty SCSizeProperty = DependencyProperty.Register(
            nameof(SCSize), typeof(double), ThisClass,
            new FrameworkPropertyMetadata
            {
                DefaultValue = 16D,
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCStandardIconImage, double>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateSize(newValue))
            });

        public SCStandardIconImage()
        {
            // Uniform keeps the icon's aspect ratio inside the square box.
            Stretch = Stretch.Uniform;
            // The change callback does not fire for the default value, so the 16 default is
            // applied by hand here.
            SCUpdateSize(SCSize);
        }

        public ComponentResourceKey SCIconResourceKey
        {
            get { return (ComponentResourceKey)GetValue(SCIconResourceKeyProperty); }
            set { SetValue(SCIconResourceKeyProperty, value); }
        }

        public double SCSize
        {
            get { return (double)GetValue(SCSizeProperty); }
            set { SetValue(SCSizeProperty, value); }
        }

        private void SCUpdateSource(ComponentResourceKey key)
        {
            if (key == null)
            {
                // This removes the resource reference along with any local source, so the image
                // shows nothing.
                ClearValue(SourceProperty);
            }
            else
            {
                // A resource reference, so the image follows a change of the icon library.
                SetResourceReference(SourceProperty, key);
            }
        }

        private void SCUpdateSize(double size)
        {
            // Width and height always match, so the image box stays square.
            Width = size;
            Height = size;
        }
    }
}
