/*
 * Lets the user switch the application's theme at run time: releasing a top-row digit key from 1
 * to 4 loads one of four theme XAML files and merges it into the application-wide resources.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NPR_1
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

    void Window_KeyUp(object sender, KeyEventArgs e)
    {
    
   

        // The dictionary is created before the key is checked, so for any other key it is simply
        // discarded and the theme stays as it was.
        ResourceDictionary rd = new ResourceDictionary();
        switch (e.Key)
        {
            case Key.D1:
            rd.Source = new Uri("ExpressionDark.xaml", UriKind.RelativeOrAbsolute);
            // Clear removes only keys held directly in the application resources, not earlier
            // merged dictionaries; those stay, and the dictionary added last takes precedence, so
            // the newest theme wins.
            Application.Current.Resources.Clear();
            Application.Current.Resources.MergedDictionaries.Add(rd);
            break;
            case Key.D2:
            rd.Source = new Uri("ExpressionLight.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.Clear();
            Application.Current.Resources.MergedDictionaries.Add(rd);
            break;
            case Key.D3:
            rd.Source = new Uri("BureauBlack.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.Clear();
            Application.Current.Resources.MergedDictionaries.Add(rd);
            break;
            case Key.D4:
            rd.Source = new Uri("BureauBlue.xaml", UriKind.RelativeOrAbsolute);
            Application.Current.Resources.Clear();
            Application.Current.Resources.MergedDictionaries.Add(rd);
            break;
        }
        }
    }
}
