using System;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace Infragistics.UltraChart.Render
{
	/// <summary>
	/// Writes drawing values as SVG attributes.
	/// </summary>
	internal sealed class GraphicsSvg
	{
		private GraphicsSvg()
		{
		}

		/// <summary>
		/// Writes the colour as "#rrggbb" and, when it is not opaque, its alpha as the matching
		/// "-opacity" attribute (fill-opacity for fill).
		/// </summary>
		internal static void SetAttribute(string attrName, Color color, XmlTextWriter writer)
		{
			writer.WriteAttributeString(attrName, String.Format("#{0:x2}{1:x2}{2:x2}", color.R, color.G, color.B));
			if (color.A != 255)
				writer.WriteAttributeString(attrName + "-opacity", (color.A / 255.0).ToString("0.###", CultureInfo.InvariantCulture));
		}
	}
}
