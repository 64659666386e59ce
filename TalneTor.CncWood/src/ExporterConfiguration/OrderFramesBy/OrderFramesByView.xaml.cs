/*
 * WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace TalneTor.CncWood.ExporterConfiguration.OrderFramesBy;
public partial class OrderFramesByView : UserControl {
	public OrderFramesByView() {
		InitializeComponent();
	}
}
