using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// How an element is painted: its fill and its outline (stroke), each with an opacity.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(PaintElementConverter))]
	public class PaintElement
	{
		public PaintElement()
		{
		}

		public PaintElement(Color fill)
		{
			this.Fill = fill;
		}

		public Color Fill
		{
			get { return this.fill; }
			set { this.fill = value; }
		}
		private Color fill = Color.Empty;

		public byte FillOpacity
		{
			get { return this.fillOpacity; }
			set { this.fillOpacity = value; }
		}
		private byte fillOpacity = 255;

		public Color Stroke
		{
			get { return this.stroke; }
			set { this.stroke = value; }
		}
		private Color stroke = Color.Black;

		public byte StrokeOpacity
		{
			get { return this.strokeOpacity; }
			set { this.strokeOpacity = value; }
		}
		private byte strokeOpacity = 255;

		public int StrokeWidth
		{
			get { return this.strokeWidth; }
			set { this.strokeWidth = value; }
		}
		private int strokeWidth = 1;

		public PaintElement Clone()
		{
			// Every field is a value, so the member-wise copy is already a deep one.
			return (PaintElement)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// The paint elements of a series.
	/// </summary>
	[Serializable]
	public class PaintElementCollection : CollectionBase
	{
		public PaintElement this[int index]
		{
			get { return (PaintElement)this.List[index]; }
			set { this.List[index] = value; }
		}

		public int Add(PaintElement pe)
		{
			return this.List.Add(pe);
		}

		public PaintElementCollection Clone()
		{
			PaintElementCollection collection = new PaintElementCollection();
			foreach (PaintElement pe in this)
			{
				collection.Add(pe.Clone());
			}
			return collection;
		}
	}

	/// <summary>
	/// Shows a paint element in the property grid as an expandable object.
	/// </summary>
	public class PaintElementConverter : ExpandableObjectConverter
	{
	}

	/// <summary>
	/// An object that is painted through a paint element.
	/// </summary>
	public interface IProvidePaintElement
	{
		PaintElement PE
		{
			get;
		}
	}
}
