using System;
using System.ComponentModel.Design;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Edits OverrideAppearance.Overrides.
	/// </summary>
	public class OverridesCollectionEditor : CollectionEditor
	{
		public OverridesCollectionEditor(Type type) : base(type)
		{
		}
	}

	/// <summary>
	/// Edits CompositeChartAppearance.Series; it adds candle series.
	/// </summary>
	public class SeriesCollectionEditor : CollectionEditor
	{
		public SeriesCollectionEditor(Type type) : base(type)
		{
		}

		protected override Type[] CreateNewItemTypes()
		{
			return new Type[] { typeof(CandleSeries) };
		}
	}

	/// <summary>
	/// Edits AnnotationsAppearance.Annotations; it adds the three annotation kinds.
	/// </summary>
	public class AnnotationCollectionEditor : CollectionEditor
	{
		public AnnotationCollectionEditor(Type type) : base(type)
		{
		}

		protected override Type[] CreateNewItemTypes()
		{
			return new Type[] { typeof(EllipseAnnotation), typeof(LineAnnotation), typeof(LineImageAnnotation) };
		}
	}
}
