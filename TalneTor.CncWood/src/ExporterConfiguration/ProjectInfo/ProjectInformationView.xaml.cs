/*
 * WPF user control whose code-behind only calls InitializeComponent to build its XAML layout.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.ProjectInfo;
public partial class ProjectInformationView : UserControl {
	public ProjectInformationView() {
		InitializeComponent();
	}
}
