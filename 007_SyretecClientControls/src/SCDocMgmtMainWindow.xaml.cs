/*
 * Window code-behind that loads its XAML layout and exposes the PART_Tab tab control.
 */
using Syretec.Client.Controls.DbControls;
using Syretec.DocMgmt.Base.Client;
using System.Windows;

namespace Syretec.Client.Controls
{
    public partial class SCDocMgmtMainWindow : SCNormalWindow
    {
        public SCDocMgmtMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PART_Tab is populated by InitializeComponent, which the constructor runs.
        /// </summary>
        public SCTabControl SCTab => PART_Tab;
    }
}
