using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.UltraChart.Core.Annotations;
using Infragistics.UltraChart.Resources.Editor;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The list plumbing of the chart's collections: each item added takes the collection's
	/// chart, and SetComponent hands a new chart on to every item.
	/// </summary>
	[Serializable]
	public abstract class ChartCollectionBase : CollectionBase, IChartCollection, IProvideChartComponent
	{
		protected ChartCollectionBase(IChartComponent component)
		{
			this.component = component;
		}

		[NonSerialized]
		private IChartComponent component;

		[Browsable(false)]
		public virtual IChartComponent ChartComponent
		{
			get { return this.component; }
			set { this.component = value; }
		}

		public void SetComponent(IChartComponent component)
		{
			this.ChartComponent = component;
			foreach (object item in this.List)
				this.Adopt(item);
		}

		protected override void OnInsertComplete(int index, object value)
		{
			this.Adopt(value);
		}

		protected override void OnSetComplete(int index, object oldValue, object newValue)
		{
			this.Adopt(newValue);
		}

		private void Adopt(object item)
		{
			if (item is ChartAppearance)
				((ChartAppearance)item).SetComponent(this.ChartComponent);
			else if (item is IProvideChartComponent)
				((IProvideChartComponent)item).ChartComponent = this.ChartComponent;
		}
	}

	/// <summary>
	/// The series of a composite chart.
	/// </summary>
	public class SeriesCollection : ChartCollectionBase
	{
		public SeriesCollection(IChartComponent component) : base(component)
		{
		}

		public SeriesBase this[int index]
		{
			get { return (SeriesBase)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(SeriesBase series)
		{
			return this.List.Add(series);
		}
	}

	/// <summary>
	/// The legends of a composite chart.
	/// </summary>
	public class CompositeLegendCollection : ChartCollectionBase
	{
		public CompositeLegendCollection(IChartComponent component) : base(component)
		{
		}
	}

	/// <summary>
	/// The layers of a composite chart.
	/// </summary>
	public class ChartLayerCollection : ChartCollectionBase
	{
		public ChartLayerCollection(IChartComponent component) : base(component)
		{
		}

		public ChartLayerAppearance this[int index]
		{
			get { return (ChartLayerAppearance)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(ChartLayerAppearance layer)
		{
			return this.List.Add(layer);
		}

		/// <summary>
		/// The first layer with the key, or null.
		/// </summary>
		public ChartLayerAppearance FromKey(string key)
		{
			foreach (ChartLayerAppearance layer in this.List)
			{
				if (layer.Key == key)
					return layer;
			}
			return null;
		}

		public ChartLayerAppearance[] ToArray()
		{
			ChartLayerAppearance[] layers = new ChartLayerAppearance[this.Count];
			this.List.CopyTo(layers, 0);
			return layers;
		}
	}

	/// <summary>
	/// The chart areas of a composite chart.
	/// </summary>
	[Editor(typeof(ChartAreaCollectionEditor), typeof(UITypeEditor))]
	public class ChartAreaCollection : ChartCollectionBase
	{
		public ChartAreaCollection(IChartComponent component) : base(component)
		{
		}

		public ChartArea this[int index]
		{
			get { return (ChartArea)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(ChartArea area)
		{
			return this.List.Add(area);
		}
	}

	/// <summary>
	/// The axes of a chart area.
	/// </summary>
	[Editor(typeof(AxisCollectionEditor), typeof(UITypeEditor))]
	public class AxisCollection : ChartCollectionBase
	{
		public AxisCollection(IChartComponent component) : base(component)
		{
		}

		public AxisItem this[int index]
		{
			get { return (AxisItem)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(AxisItem axis)
		{
			return this.List.Add(axis);
		}
	}

	/// <summary>
	/// The overrides of a chart.
	/// </summary>
	public class OverrideCollection : ChartCollectionBase
	{
		public OverrideCollection(IChartComponent component) : base(component)
		{
		}

		public Override this[int index]
		{
			get { return (Override)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(Override ov)
		{
			return this.List.Add(ov);
		}

		public void Remove(Override ov)
		{
			this.List.Remove(ov);
		}
	}

	/// <summary>
	/// The annotations of a chart.
	/// </summary>
	public class AnnotationCollection : ChartCollectionBase
	{
		public AnnotationCollection(IChartComponent component) : base(component)
		{
		}

		public IAnnotation this[int index]
		{
			get { return (IAnnotation)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(IAnnotation annotation)
		{
			return this.List.Add(annotation);
		}

		public void Remove(IAnnotation annotation)
		{
			this.List.Remove(annotation);
		}
	}

	/// <summary>
	/// The texts of a chart type appearance; its chart is its owner's.
	/// </summary>
	[Editor(typeof(ChartTextCollectionEditor), typeof(UITypeEditor))]
	public class ChartTextCollection : ChartCollectionBase
	{
		public ChartTextCollection(ChartAppearance owner) : base(null)
		{
			this.cApp = owner;
		}

		internal ChartAppearance cApp;

		public override IChartComponent ChartComponent
		{
			get { return this.cApp == null ? null : ((IProvideChartComponent)this.cApp).ChartComponent; }
		}

		public ChartTextAppearance this[int index]
		{
			get { return (ChartTextAppearance)this.List[index]; }
			set { this.List[index] = value; }
		}
	}
}
