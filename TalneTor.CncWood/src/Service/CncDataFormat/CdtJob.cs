/*
 * Pairs an output file name with the layered host frames gathered for one job.
 */
using System.Collections.Generic;
using TalneTor.BimCore.Element.Model.Analyzed.FramingExtensions4D;
using LayeredHostM = TalneTor.BimCore.Element.Model.Analyzed.FramingExtensions4D.LayeredHost;

namespace TalneTor.CncWood.Service.CncDataFormat
{
	public class CdtJob
	{
		public string FileName { get; set; }
		/// <summary>
		/// Starts empty, so it is never null after construction.
		/// </summary>
		public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
	}
}
