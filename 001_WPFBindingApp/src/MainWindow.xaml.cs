/*
 * Hosts the record editor: the constructor fills the bound collection from DB.xml, and a dirty
 * flag set by typing gates the save command, whose handler writes the collection back through the
 * same DataWrapper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Microsoft.Win32;

namespace WPFBindingApp
{
    public partial class MainWindow : Window
    {
        public ObservableCollection<MappedData> BussinesObject
        {
            set { bussinesObject = value; }
            get { return bussinesObject; }
        }

        bool isDirty = false;
        
        // Dane z pliku xml
        ObservableCollection<MappedData> bussinesObject = new ObservableCollection<MappedData>();

        DataWrapper dt;

        public MainWindow()
        {
           
            InitializeComponent();
            // The relative path resolves against the process working directory, and any read or
            // parse error escapes the constructor.
            dt = new DataWrapper("DB.xml");
            dt.ExtractData(BussinesObject);

        }

        /// <summary>
        /// Saving writes the records back to the file they were read from and clears the flag,
        /// which disables Save again until more keys are typed.
        /// </summary>
        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            dt.SaveData(BussinesObject);
            isDirty = false;
        }

        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = isDirty;
        }

        /// <summary>
        /// The handler does not check whether an error was added or removed, so either case clears
        /// the flag and disables saving.
        /// </summary>
        private void Grid_Error(object sender, ValidationErrorEventArgs e)
        {
            isDirty = false;
        }

        private void name_input_KeyDown(object sender, KeyEventArgs e)
        {
            // Only A–Z, top-row digits and keypad digits count as edits; Backspace, Delete or
            // Space leave the flag unchanged.
            if ((e.Key >= Key.A && e.Key <= Key.Z) ||
                (e.Key >= Key.D0 && e.Key <= Key.D9) ||
                (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9))
            {
                isDirty = true;
            }
        }
    }



}
