internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Starts the program: _Main shows the window and attaches its handlers, then the window's
  /// message loop runs until Done calls Program.End() or the window is closed.
  /// </summary>
  [System.STAThread]
  static void Main()
  {
    _Main();
    System.Windows.Forms.Application.Run(System.Windows.Forms.Application.OpenForms[0]);
  }
}
