using System;
using System.Collections;
using System.ComponentModel;

using Infragistics.UltraChart.Data.Series;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The base of every series: its key and label, its paint elements, its points and the
	/// DataBind that loads them.
	/// </summary>
	public abstract class SeriesBase : ISeries, IProvideChartComponent
	{
		public SeriesBase(IChartComponent chartComponent)
		{
			this.chartComponent = chartComponent;
		}

		[Browsable(false)]
		public IChartComponent ChartComponent
		{
			get { return this.chartComponent; }
			set { this.chartComponent = value; }
		}
		private IChartComponent chartComponent;

		public string Key
		{
			get { return this.key; }
			set { this.key = value; }
		}
		private string key = "";

		public string Label
		{
			get { return this.label; }
			set { this.label = value; }
		}
		private string label = "";

		public PaintElementCollection PEs
		{
			get { return this.pes; }
		}
		private PaintElementCollection pes = new PaintElementCollection();

		public void SetPEs(PaintElementCollection pes)
		{
			this.pes = pes;
		}

		public abstract IProvideDataPoints ProvidePoints();

		protected abstract ISeries OnClone();

		public ISeries Clone()
		{
			return this.OnClone();
		}

		/// <summary>
		/// Loads the points from the data source again.
		/// </summary>
		public void DataBind()
		{
			this.InitializeData();
		}

		/// <summary>
		/// Takes out the points that an earlier DataBind loaded, so that binding again replaces
		/// them; points added by hand stay. Subclasses then add the rows of their source.
		/// </summary>
		protected virtual void InitializeData()
		{
			IList points = this.ProvidePoints() as IList;
			for (int index = points.Count - 1; index >= 0; index--)
			{
				if (((DataPointBase)points[index]).DataBound)
					points.RemoveAt(index);
			}
		}
	}
}
