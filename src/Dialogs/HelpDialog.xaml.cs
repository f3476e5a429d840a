/*
 * Help window with two buttons: one closes it, and the other opens a web page in the browser
 * through MyWebsite.Load, which is imported statically.
 */
using System.Windows;
using static IxraVio.MyClasses.MyWebsite;

namespace IxraVio.Dialogs
{
    public partial class HelpDialog : Window
    {
        public HelpDialog()
        {
            InitializeComponent();
        }

        #region Button Clicks

        private void BtnCloseHelpDialog_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnOpenWebsite_Click(object sender, RoutedEventArgs e)
        {
            Load();
        }

        #endregion
    }
}
