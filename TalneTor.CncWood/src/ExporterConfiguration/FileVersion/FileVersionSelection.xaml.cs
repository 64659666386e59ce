/*
 * WPF user control; construction just loads its XAML-defined content through InitializeComponent.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.FileVersion;
public partial class FileVersionSelection : UserControl {
	public FileVersionSelection() {
		InitializeComponent();
	}
}
