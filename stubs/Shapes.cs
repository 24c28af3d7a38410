// A stand-in for the Small Basic library's Shapes, not the real one: rectangles outlined in the
// pen colour, drawn on the graphics window until Clear.
using System.Drawing;

namespace Microsoft.SmallBasic.Library
{
  public static class Shapes
  {
    static int count;

    public static Primitive AddRectangle(Primitive width, Primitive height)
    {
      count++;
      Shape shape = new Shape { Name = "Rectangle" + count, Width = (float)width.Number, Height = (float)height.Number, Color = Color.FromName(GraphicsWindow.PenColor.ToString()) };
      GraphicsWindow.Add(shape);
      return shape.Name;
    }

    // Moves the shape at once; the quiz only asks for a duration of 0. A name that Clear has
    // removed is ignored.
    public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
    {
      Shape shape = GraphicsWindow.Items.Find(item => item.Name == shapeName.ToString());
      if (shape != null)
      {
        shape.X = (float)x.Number;
        shape.Y = (float)y.Number;
        GraphicsWindow.Form.Invalidate();
      }
    }
  }
}
