using System.Windows;

// The templates of the SC... controls are in Themes/Generic.xaml of this assembly; there are no
// theme-specific dictionaries.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
