using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Web.UI;

using Infragistics.UltraChart.Core.Annotations;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// AnnotationsAppearance class.
	/// </summary>
	public class AnnotationsAppearance : ChartAppearance
	{
		#region Public Methods

		/// <summary>
		/// Adds an annotation to the series.
		/// </summary>
		/// <param name="annotation">An object that implements the <see cref="IAnnotation"/> interface.</param>
		/// <returns>The index of the object in the AnnotationCollection.</returns>
		public int Add(IAnnotation annotation)
		{
			// Returns the collection's index of the added item.
			return this.Annotations.Add(annotation);
		}

		/// <summary>
		/// Removes an annotation from the series.
		/// </summary>
		/// <param name="annotation">An object that implements the <see cref="IAnnotation"/> interface.</param>
		public void Remove(IAnnotation annotation)
		{
			this.Annotations.Remove(annotation);
		}

		/// <summary>
		/// Removes the IAnnotation at the specified index from the collection.
		/// </summary>
		/// <param name="index">The index of the annotation to remove.</param>
		public void RemoveAt(int index)
		{
			this.Annotations.RemoveAt(index);
		}

		/// <summary>
		/// Returns true if this object should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// Lets the designer skip the whole object when there are no annotations and Visible
			// still has its default of true.
			return this.ShouldSerializeAnnotations() ||
				this.ShouldSerializeVisible();
		}

		/// <summary>
		/// Returns true if the <see cref="Annotations"/> should be serialized.
		/// </summary>
		/// <returns>True is there is at least one annotation.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeAnnotations()
		{
			return this.Annotations.Count > 0;
		}

		/// <summary>
		/// Returns true if the <see cref="Visible"/> property should be serialized.
		/// </summary>
		/// <returns>True if <see cref="Visible"/> is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerializeVisible()
		{
			return !this.Visible;
		}
		#endregion Public Methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance for the specified component.
		/// </summary>
		public AnnotationsAppearance(IChartComponent component)
			: base(component)
		{
		}
		#endregion Constructors

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets the collection of annotations.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EditorAttribute(typeof(AnnotationCollectionEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_289")]
		public AnnotationCollection Annotations
		{
			get
			{
				// The collection is created on first access, so Annotations never returns null.
				// Even ShouldSerializeAnnotations will create it.
				if (null == this._annotations)
				{
					// Create a new annotations collection.
					this._annotations = new AnnotationCollection(this.component);
				}
				return this._annotations;
			}
		}



		/// <summary>
		/// Gets/sets the annotation at the specified index.  
		/// </summary>
		public IAnnotation this[int index]
		{
			get
			{
				return this.Annotations[index];
			}

			set
			{
				this.Annotations[index] = value;
			}
		}

		/// <summary>
		/// Indicates if the annotations are visible.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_290")]
		[DefaultValue(true)]
		[PersistenceMode(PersistenceMode.Attribute)]
		public bool Visible
		{
			get
			{
				return this._visible;
			}

			set
			{
				this._visible = value;

				// Invalidate the chart's layer cache
				if (this.component != null)
					this.component.Invalidate(CacheLevel.LayerLevelCache);
			}
		}
		#endregion Public Properties

		#endregion Properties

		#region Privates

		AnnotationCollection _annotations;
		bool _visible = true;

		#endregion Privates


	}
}
