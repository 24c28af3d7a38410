// A stand-in for the Small Basic library's GraphicsWindow, not the real one: one Windows Forms
// window that keeps the drawn text and shapes and repaints them until Clear.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class GraphicsWindow
  {
    internal static Window Form;
    // What the window shows, in the order it was drawn; tests read the drawn text here.
    internal static readonly List<Shape> Items = new List<Shape>();
    static SmallBasicCallback mouseMove;
    static Point mouse;

    public static Primitive FontName { get; set; }

    // In pixels.
    public static Primitive FontSize { get; set; }

    public static Primitive PenColor { get; set; }

    public static Primitive MouseX
    {
      get { return mouse.X; }
    }

    public static Primitive MouseY
    {
      get { return mouse.Y; }
    }

    // Holds one handler: each += replaces the one before.
    public static event SmallBasicCallback MouseMove
    {
      add { mouseMove = value; }
      remove { mouseMove = null; }
    }

    public static void Show()
    {
      if (Form == null || Form.IsDisposed)
      {
        Form = new Window();
        Items.Clear();
      }
      Form.Show();
    }

    public static void DrawText(Primitive x, Primitive y, Primitive text)
    {
      string fontName = FontName.ToString() == "" ? Control.DefaultFont.Name : FontName.ToString();
      float fontSize = FontSize.ToString() == "" ? 12 : (float)FontSize.Number;
      Add(new Shape { X = (float)x.Number, Y = (float)y.Number, Text = text.ToString(), Font = new Font(fontName, fontSize, GraphicsUnit.Pixel) });
    }

    // Removes all drawn text, shapes and controls.
    public static void Clear()
    {
      Items.Clear();
      Form.Controls.Clear();
      Form.Invalidate();
    }

    internal static void Add(Shape shape)
    {
      Items.Add(shape);
      Form.Invalidate();
    }

    // Mouse moves over the window and over each of its controls, in window coordinates.
    internal static void MovedOver(object sender, MouseEventArgs e)
    {
      mouse = Form.PointToClient(((Control)sender).PointToScreen(e.Location));
      if (mouseMove != null)
      {
        mouseMove();
      }
    }
  }

  sealed class Window : Form
  {
    internal Window()
    {
      Text = "Graphics Window";
      ClientSize = new Size(624, 442);
      BackColor = Color.White;
      DoubleBuffered = true;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      foreach (Shape shape in GraphicsWindow.Items)
      {
        if (shape.Text != null)
        {
          e.Graphics.DrawString(shape.Text, shape.Font, Brushes.Black, shape.X, shape.Y);
        }
        else
        {
          using (Pen pen = new Pen(shape.Color))
          {
            e.Graphics.DrawRectangle(pen, shape.X, shape.Y, shape.Width, shape.Height);
          }
        }
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      GraphicsWindow.MovedOver(this, e);
    }
  }

  // A drawn text, or a rectangle when Text is null.
  sealed class Shape
  {
    internal string Name;
    internal string Text;
    internal Font Font;
    internal Color Color;
    internal float X, Y, Width, Height;
  }
}
