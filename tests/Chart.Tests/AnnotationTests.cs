/*
 * Checks what the three annotation kinds add to a SceneGraph when rendered: an ellipse with
 * centred text, a line, and a line leading to a picture. Most tests build an annotation and call
 * one RenderAnnotation overload with an anchor point or a primitive. They then read back the
 * primitives in the order they were added, so scene index 0 holds the first shape drawn. Other
 * tests cover anchoring on primitive centres, an image file that fails to load, and cloning
 * followed by insertion into an AnnotationsAppearance list.
 */
using System;
using System.Drawing;
using System.IO;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Annotations;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Xunit;

namespace Chart.Tests
{
	public class AnnotationTests
	{
		[Fact]
		public void EllipseAddsItsEllipseAndCentredTextSizedToTheTextWhenUnset()
		{
			// Width and Height fix the ellipse size in this first case; the second and third cases
			// leave the size unset or the text empty to reach the other branches.
			EllipseAnnotation ellipse = new EllipseAnnotation();
			ellipse.Width = 40;
			ellipse.Height = 20;
			ellipse.Text = "Hi";
			ellipse.FillColor = Color.Yellow;
			ellipse.OutlineColor = Color.Blue;
			SceneGraph scene = new SceneGraph();

			ellipse.RenderAnnotation(scene, new Point(100, 50));

			Assert.Equal(2, scene.Count);
			Ellipse shape = Assert.IsType<Ellipse>(scene[0]);
			// The 40 by 20 ellipse is centred on the anchor: x = 100 − 40/2 = 80 and y = 50 − 20/2
			// = 40.
			Assert.Equal(new Rectangle(80, 40, 40, 20), shape.Bounds);
			Assert.Equal(Color.Yellow, shape.PE.Fill);
			Assert.Equal(Color.Blue, shape.PE.Stroke);
			Text text = Assert.IsType<Text>(scene[1]);
			Assert.Equal("Hi", text.GetTextString());
			// The text is laid out in exactly the ellipse's bounds and centred both ways, so it
			// sits in the middle of the shape.
			Assert.Equal(shape.Bounds, text.Bounds);
			Assert.Equal(StringAlignment.Center, text.labelStyle.HorizontalAlign);
			Assert.Equal(StringAlignment.Center, text.labelStyle.VerticalAlign);

			// With no Width or Height the ellipse is sized from the measured text, which comes out
			// wider than tall and more than 10 pixels high for this string.
			EllipseAnnotation sized = new EllipseAnnotation();
			sized.Text = "A longer text";
			SceneGraph measured = new SceneGraph();
			sized.RenderAnnotation(measured, new Point(100, 50));
			Rectangle bounds = measured[0].Bounds;
			Assert.True(bounds.Width > bounds.Height && bounds.Height > 10);
			// The measured size can be odd, so halving it in integers may move the centre by a
			// pixel; PointTolerance absorbs that.
			Assert.Equal(new Point(100, 50), new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2), new PointTolerance());

			// Without text only the ellipse primitive is added, so the scene holds a single item.
			EllipseAnnotation empty = new EllipseAnnotation();
			empty.Width = 10;
			empty.Height = 10;
			SceneGraph noText = new SceneGraph();
			empty.RenderAnnotation(noText, new Point(0, 0));
			Assert.Single(noText);
		}

		/// <summary>
		/// Treats two points as equal when each coordinate differs by at most one pixel.
		/// </summary>
		private class PointTolerance : System.Collections.Generic.IEqualityComparer<Point>
		{
			public bool Equals(Point a, Point b) { return Math.Abs(a.X - b.X) <= 1 && Math.Abs(a.Y - b.Y) <= 1; }
			/// <summary>
			/// Every point hashes to 0, so points that the tolerant Equals calls equal never
			/// disagree on their hash code.
			/// </summary>
			public int GetHashCode(Point p) { return 0; }
		}

		[Fact]
		public void LineRunsFromTheAnchorToTheDefaultOffsetInItsColourAndThickness()
		{
			LineAnnotation annotation = new LineAnnotation();
			annotation.Color = Color.FromArgb(128, 255, 0, 0);
			annotation.Thickness = 3;
			annotation.Style.DrawStyle = LineDrawStyle.Dash;
			SceneGraph scene = new SceneGraph();

			annotation.RenderAnnotation(scene, new Point(100, 100));

			Line line = Assert.IsType<Line>(Assert.Single(scene));
			Assert.Equal(new Point(100, 100), line.p1);
			// The default offset puts the far end 25 pixels left of and above the anchor: (100 −
			// 25, 100 − 25) = (75, 75).
			Assert.Equal(new Point(75, 75), line.p2);
			Assert.Equal(annotation.Color, line.PE.Stroke);
			// The alpha of 128 in Color becomes both the stroke opacity and the fill opacity.
			Assert.Equal(128, line.PE.StrokeOpacity);
			Assert.Equal(128, line.PE.FillOpacity);
			Assert.Equal(3, line.PE.StrokeWidth);
			Assert.Equal(LineDrawStyle.Dash, line.lineStyle.DrawStyle);
		}

		[Fact]
		public void LineImageAddsTheLineToThePictureCentreAndThePicture()
		{
			LineImageAnnotation annotation = new LineImageAnnotation();
			annotation.Image = new Bitmap(20, 10);
			annotation.LineColor = Color.Green;
			annotation.LineThickness = 2;
			SceneGraph scene = new SceneGraph();

			annotation.RenderAnnotation(scene, new Point(100, 100));

			Assert.Equal(2, scene.Count);
			Line line = Assert.IsType<Line>(scene[0]);
			ChartImage image = Assert.IsType<ChartImage>(scene[1]);
			// The picture's top-left corner sits at the default offset point (75, 75) and keeps
			// the bitmap's 20 by 10 size; the fit style starts as StretchedFit.
			Assert.Equal(new Rectangle(75, 75, 20, 10), image.Bounds);
			Assert.Equal(ImageFitStyle.StretchedFit, image.FitStyle);
			// The line ends at the picture's centre: 75 + 20/2 = 85 and 75 + 10/2 = 80.
			Assert.Equal(new Point(85, 80), line.p2);
			Assert.Equal(Color.Green, line.PE.Stroke);
			Assert.Equal(2, line.PE.StrokeWidth);

			annotation.Width = 40;
			annotation.Height = 30;
			annotation.ImageFitStyle = ImageFitStyle.CenteredFit;
			SceneGraph sized = new SceneGraph();
			// The third argument places the picture directly, and the Width and Height of 40 by 30
			// replace the bitmap's own size.
			annotation.RenderAnnotation(sized, new Point(100, 100), new Point(0, 0));
			Assert.Equal(new Rectangle(0, 0, 40, 30), sized[1].Bounds);
			Assert.Equal(ImageFitStyle.CenteredFit, ((ChartImage)sized[1]).FitStyle);

			LineImageAnnotation noImage = new LineImageAnnotation();
			SceneGraph lineOnly = new SceneGraph();
			noImage.RenderAnnotation(lineOnly, new Point(100, 100));
			// With no image only the line is added, ending at the same default offset point as a
			// LineAnnotation.
			Assert.Equal(new Point(75, 75), Assert.IsType<Line>(Assert.Single(lineOnly)).p2);
		}

		[Fact]
		public void PrimitiveOverloadsAnchorAtTheCentreOfThePrimitives()
		{
			Line parent = new Line();
			parent.p1 = new Point(0, 0);
			parent.p2 = new Point(100, 40);
			ChartImage offsetParent = new ChartImage(null, new Rectangle(200, 200, 20, 20));
			SceneGraph scene = new SceneGraph();

			// Primitive overloads anchor on centres: the parent line from (0,0) to (100,40)
			// centres at (50,20), and the 20 by 20 image at (200,200) centres at (210,210).
			new LineAnnotation().RenderAnnotation(scene, parent, offsetParent);
			new LineAnnotation().RenderAnnotation(scene, parent);
			new LineImageAnnotation().RenderAnnotation(scene, new Point(1, 2), offsetParent);
			new EllipseAnnotation().RenderAnnotation(scene, offsetParent);

			Line both = (Line)scene[0];
			Assert.Equal(new Point(50, 20), both.p1);
			Assert.Equal(new Point(210, 210), both.p2);
			// With only the parent given, the line falls back to the default offset: (50 − 25, 20
			// − 25) = (25, −5).
			Assert.Equal(new Point(25, -5), ((Line)scene[1]).p2);
			// The line from the point overload still ends at the offset primitive's centre.
			Assert.Equal(new Point(210, 210), ((Line)scene[2]).p2);
			Rectangle ellipse = scene[3].Bounds;
			Assert.Equal(new Point(210, 210), new Point(ellipse.X + ellipse.Width / 2, ellipse.Y + ellipse.Height / 2), new PointTolerance());
		}

		[Fact]
		public void AnImagePathThatIsNoPictureGivesTheKeyText()
		{
			// A real file whose content is plain text makes the image load fail; the finally block
			// removes the file even when an assertion throws.
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "not a picture");
			try
			{
				LineImageAnnotation annotation = new LineImageAnnotation();
				annotation.ImagePath = path;

				InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => annotation.RenderAnnotation(new SceneGraph(), new Point(0, 0)));
				// The exception carries the resource key itself as its message text.
				Assert.Equal("SR_372", e.Message);
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void ClonesCopyTheirValuesAndJoinTheAnnotationsAppearance()
		{
			LineAnnotation line = new LineAnnotation();
			line.Location.ValueX = 5;
			line.Offset = new Point(3, 4);
			line.OffsetMode = LocationOffsetMode.Manual;
			LineAnnotation lineCopy = (LineAnnotation)line.Clone();
			// Location and Style are copied into new objects rather than shared, while Offset and
			// OffsetMode keep their values.
			Assert.NotSame(line.Location, lineCopy.Location);
			Assert.Equal(5, lineCopy.Location.ValueX);
			Assert.Equal(new Point(3, 4), lineCopy.Offset);
			Assert.Equal(LocationOffsetMode.Manual, lineCopy.OffsetMode);
			Assert.NotSame(line.Style, lineCopy.Style);

			EllipseAnnotation ellipse = new EllipseAnnotation();
			ellipse.FillColor = Color.Red;
			EllipseAnnotation ellipseCopy = (EllipseAnnotation)ellipse.Clone();
			Assert.NotSame(ellipse.PE, ellipseCopy.PE);
			Assert.Equal(Color.Red, ellipseCopy.FillColor);

			LineImageAnnotation image = new LineImageAnnotation();
			image.Image = new Bitmap(4, 4);
			image.ImagePath = "a.png";
			LineImageAnnotation imageCopy = (LineImageAnnotation)image.Clone();
			// The bitmap is copied as well, so the clone and the original hold different Image
			// instances.
			Assert.NotSame(image.Image, imageCopy.Image);
			Assert.Equal("a.png", imageCopy.ImagePath);

			AnnotationsAppearance annotations = new AnnotationsAppearance(null);
			annotations.Add(lineCopy);
			annotations.Add(ellipseCopy);
			// Add returns the new item's index, so the third item gives 2; the list keeps
			// insertion order, so index 1 is the ellipse copy.
			Assert.Equal(1, annotations.Add(imageCopy) - 1);
			Assert.Same(ellipseCopy, annotations[1]);
		}
	}
}
