// A stand-in for the Small Basic library's Program, TextWindow and SmallBasicApplication, not the
// real ones: the window is a Windows Forms form, and the quiz's Main runs its message loop.
namespace Microsoft.SmallBasic.Library
{
  public static class Program
  {
    // Closing the window ends the message loop that Main runs on it.
    public static void End()
    {
      GraphicsWindow.Form.Close();
    }
  }

  public static class TextWindow
  {
    // The quiz never shows a text window, so there is nothing to wait for.
    public static void PauseIfVisible()
    {
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    // The Windows Forms window needs nothing before _Main, and nothing after it: Main runs the
    // message loop once _Main has attached its handlers.
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
  }
}
