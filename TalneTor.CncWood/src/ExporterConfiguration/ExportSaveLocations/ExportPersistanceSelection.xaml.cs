/*
 * WPF user control whose constructor only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.ExportSaveLocations;
public partial class ExportPersistanceSelection : UserControl {
	public ExportPersistanceSelection() {
		InitializeComponent();
	}
}
