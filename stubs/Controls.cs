// A stand-in for the Small Basic library's Controls, not the real one: Windows Forms buttons and
// text boxes on the graphics window, each known by a name unique to it.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class Controls
  {
    static SmallBasicCallback buttonClicked;
    static int count;

    public static Primitive LastClickedButton { get; private set; }

    // Holds one handler: each += replaces the one before.
    public static event SmallBasicCallback ButtonClicked
    {
      add { buttonClicked = value; }
      remove { buttonClicked = null; }
    }

    public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
    {
      Button button = new Button { Text = caption.ToString(), AutoSize = true, BackColor = SystemColors.Control };
      string name = Add(button, "Button", left, top);
      button.Click += delegate
      {
        LastClickedButton = name;
        if (buttonClicked != null)
        {
          buttonClicked();
        }
      };
      return name;
    }

    public static Primitive AddTextBox(Primitive left, Primitive top)
    {
      return Add(new TextBox(), "TextBox", left, top);
    }

    public static Primitive AddMultiLineTextBox(Primitive left, Primitive top)
    {
      return Add(new TextBox { Multiline = true }, "TextBox", left, top);
    }

    static string Add(Control control, string kind, Primitive left, Primitive top)
    {
      count++;
      control.Name = kind + count;
      control.Location = new Point((int)left.Number, (int)top.Number);
      control.MouseMove += GraphicsWindow.MovedOver;
      GraphicsWindow.Form.Controls.Add(control);
      return control.Name;
    }

    public static void SetSize(Primitive controlName, Primitive width, Primitive height)
    {
      Control control = Find(controlName);
      if (control != null)
      {
        control.AutoSize = false;
        control.Size = new Size((int)width.Number, (int)height.Number);
      }
    }

    public static Primitive GetTextBoxText(Primitive textBoxName)
    {
      Control control = Find(textBoxName);
      return control == null ? "" : control.Text;
    }

    public static void HideControl(Primitive controlName)
    {
      Control control = Find(controlName);
      if (control != null)
      {
        control.Visible = false;
      }
    }

    static Control Find(Primitive controlName)
    {
      Control[] found = GraphicsWindow.Form.Controls.Find(controlName.ToString(), false);
      return found.Length == 0 ? null : found[0];
    }
  }
}
