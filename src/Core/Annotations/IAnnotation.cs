using System;

namespace Infragistics.UltraChart.Core.Annotations
{
	/// <summary>
	/// An annotation that the chart draws over its scene.
	/// </summary>
	public interface IAnnotation
	{
	}
}
