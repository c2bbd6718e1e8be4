using System;
using System.Collections;

using Infragistics.UltraChart.Core.Primitives;

namespace Infragistics.UltraChart.Core
{
	/// <summary>
	/// The list of primitives that make up a drawn chart, in drawing order.
	/// </summary>
	public class SceneGraph : CollectionBase
	{
		public Primitive this[int index]
		{
			get { return (Primitive)this.List[index]; }
		}

		public void Add(Primitive primitive)
		{
			this.List.Add(primitive);
		}
	}
}
