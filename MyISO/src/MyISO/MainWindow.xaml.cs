/*
 * Code-behind for the main window that lets the user choose where the image file is saved and
 * passes on the typed volume name. Both values are written straight into the MainViewModel taken
 * from DataContext. The two mouse-up handlers open the same save dialog, and the text handler
 * copies the text box on every change.
 */
using MyISO.ViewModel;
using System.Windows;
using System.Windows.Input;

namespace MyISO
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling the dialog leaves ISOPath unchanged, and the cast throws if DataContext is
        /// not a MainViewModel.
        /// </summary>
        private void TbISOPath_MouseUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog lDialog = new System.Windows.Forms.SaveFileDialog();

            lDialog.Filter = "Iso Files (*.iso)|*.iso";
            lDialog.SupportMultiDottedExtensions = false;
            // With AddExtension on, the dialog adds the filter's extension to a name typed without
            // one.
            lDialog.AddExtension = true;

            System.Windows.Forms.DialogResult lResult = lDialog.ShowDialog();

            if (lResult == System.Windows.Forms.DialogResult.OK)
            {
                MainViewModel lMVM = (MainViewModel)DataContext;

                lMVM.ISOPath = lDialog.FileName;
            }

            lDialog.Dispose();
        }

        private void Label_MouseUp(object sender, MouseButtonEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog lDialog = new System.Windows.Forms.SaveFileDialog();

            lDialog.Filter = "Iso Files (*.iso)|*.iso";
            lDialog.SupportMultiDottedExtensions = false;
            lDialog.AddExtension = true;

            System.Windows.Forms.DialogResult lResult = lDialog.ShowDialog();

            if (lResult == System.Windows.Forms.DialogResult.OK)
            {
                MainViewModel lMVM = (MainViewModel)DataContext;

                lMVM.ISOPath = lDialog.FileName;
            }

            lDialog.Dispose();
        }

        /// <summary>
        /// Runs on every keystroke, so VolumeName always matches the box's current text.
        /// </summary>
        private void TbVolumeName_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            MainViewModel lMVM = (MainViewModel)DataContext;

            lMVM.VolumeName = TbVolumeName.Text;
        }
    }
}
