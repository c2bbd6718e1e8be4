using System;
using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The base of every data point: its label, whether it is empty, whether it was loaded by a
	/// DataBind, and how it is painted.
	/// </summary>
	public abstract class DataPointBase
	{
		public DataPointBase()
		{
		}

		public DataPointBase(string label, bool empty)
		{
			this.Label = label;
			this.Empty = empty;
		}

		public string Label
		{
			get { return this.label; }
			set { this.label = value; }
		}
		private string label = "";

		public bool Empty
		{
			get { return this.empty; }
			set { this.empty = value; }
		}
		private bool empty = false;

		/// <summary>
		/// True for a point that a DataBind loaded from the data source; the next DataBind takes
		/// such points out again.
		/// </summary>
		[Browsable(false)]
		public bool DataBound
		{
			get { return this.dataBound; }
			set { this.dataBound = value; }
		}
		private bool dataBound = false;

		/// <summary>
		/// Never null, so the Clone methods can clone it unchecked.
		/// </summary>
		[TypeConverter(typeof(PaintElementConverter))]
		public PaintElement PE
		{
			get { return this.pe; }
			set { this.pe = value; }
		}
		private PaintElement pe = new PaintElement();

		protected abstract DataPointBase OnClone();

		public DataPointBase Clone()
		{
			return this.OnClone();
		}
	}
}
