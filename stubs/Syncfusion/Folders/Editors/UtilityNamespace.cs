// Stand-in for the Syncfusion.UI.Xaml.Utility namespace that folder 001 (DropDownListBase) imports.
namespace Syncfusion.UI.Xaml.Utility
{
}
