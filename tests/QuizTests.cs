/*
 * Runs the quiz program in one Windows Forms window and checks what it draws and shows. Each test
 * restarts the program with Start, clicks buttons by caption, types answers into the one
 * single-line text box, and reads the drawn texts back from GraphicsWindow.Items. AssertResults
 * checks the results page by the rows its texts are drawn on. The window, the drawn items and the
 * program's static fields are shared by every test, so the assembly attribute turns off parallel
 * runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class QuizTests
{
  // Starts the program as a new process would: no window left by a failed test, the program's
  // static fields empty, then _Main.
  static void Start()
  {
    // Show in _Main makes a new window and empties Items only when Form is null or disposed, so
    // disposing here keeps an earlier test's texts and controls out.
    GraphicsWindow.Form?.Dispose();
    // SetValue(null, null) gives a Primitive field its default value, whose text reads as "". The
    // counters in Controls and Shapes are not reset, so control and shape names keep growing
    // across tests, and the tests find buttons by caption instead.
    foreach (FieldInfo field in typeof(_SmallBasicProgram).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
    {
      field.SetValue(null, null);
    }
    _SmallBasicProgram._Main();
  }

  static IEnumerable<Control> Shown()
  {
    // Hidden controls stay in the form's Controls, so only the visible ones count as on screen.
    return GraphicsWindow.Form.Controls.Cast<Control>().Where(control => control.Visible);
  }

  static void Click(string caption)
  {
    // Single fails the test if no visible button, or more than one, has this caption. PerformClick
    // runs the click handler at once, before the next line.
    Shown().OfType<Button>().Single(button => button.Text == caption).PerformClick();
  }

  // Starts the program and opens one subject's test, at its first question.
  static void StartTest(string subject, string test)
  {
    Start();
    Click(subject);
    Click(test);
  }

  static void Answer(params string[] answers)
  {
    foreach (string answer in answers)
    {
      // The multi-line working-out box is skipped, leaving the one answer box.
      Shown().OfType<TextBox>().Single(box => !box.Multiline).Text = answer;
      Click("next");
    }
  }

  static List<string> Texts()
  {
    // Rectangles have null Text, so only drawn texts remain, in the order they were drawn.
    return GraphicsWindow.Items.Where(item => item.Text != null).Select(item => item.Text).ToList();
  }

  // The texts drawn on one row, left to right.
  static string[] Row(float y)
  {
    // Y is compared exactly as a float, so y must match the drawn row's value.
    return GraphicsWindow.Items.Where(item => item.Text != null && item.Y == y).OrderBy(item => item.X).Select(item => item.Text).ToArray();
  }

  // Checks the results page, the first and last rows of its table, then clicks Done.
  static void AssertResults(string heading, string percentage, string[] firstRow, string[] lastRow)
  {
    // The results table starts with its headers at y 100. Answer rows follow 20 apart, so the
    // first answer is at 140 and the tenth at 140 + 9 × 20 = 320.
    Assert.Equal(new[] { heading, "Your percentage", percentage }, Texts().Take(3));
    Assert.Equal(new[] { "Your Answers:", "The Questions:" }, Row(100).Take(2));
    Assert.StartsWith("Memorandum Answers", Row(100)[2]);
    Assert.Equal(firstRow, Row(140));
    Assert.Equal(lastRow, Row(320));
    Click("Done");
    // Done ends the program through Program.End, which closes the form. Closing a form shown with
    // Show disposes it.
    Assert.True(GraphicsWindow.Form.IsDisposed);
  }

  [Fact]
  public void MainMenuShowsTheSubjectsAndACrosshairThatFollowsTheMouse()
  {
    Start();
    Assert.Equal(new[] { "Choose your subject" }, Texts());
    Assert.Equal(new[] { "Multiplication", "Division" }, Shown().Select(control => control.Text));
    List<Shape> lines = GraphicsWindow.Items.Where(item => item.Text == null).ToList();
    // The four rectangles form the crosshair. Text is null only for rectangles.
    Assert.Equal(4, lines.Count);
    Assert.All(lines, line => Assert.Equal(Color.SteelBlue.ToArgb(), line.Color.ToArgb()));

    Cursor.Position = GraphicsWindow.Form.PointToScreen(new Point(150, 300));
    // DoEvents lets the window handle the mouse move that the cursor change causes. That runs the
    // program's MouseMove handler through MovedOver.
    Application.DoEvents();
    // With the mouse at (150, 300), two shapes sit at x 150 and two at y 300. Each other
    // coordinate is 0.01 past the mouse or 2000.01 before it, for example 300 − 2000.01 =
    // −1700.01.
    Assert.Equal(new[] { 150f, 150f, 150.01f, -1850.01f }, lines.Select(line => line.X));
    Assert.Equal(new[] { 300.01f, -1700.01f, 300f, 300f }, lines.Select(line => line.Y));
  }

  [Fact]
  public void ASubjectOrTestButtonOpensItsScreenOnOneClick()
  {
    Start();
    Click("Multiplication");
    Assert.Equal(new[] { "test 1", "test 2", "test 3" }, Shown().Select(control => control.Text));
    Assert.Equal(new[] { "Simple multiplication Sums", "moderate multiplication Sums", "Advanced Multiplication sums" }, Texts());
    // The crosshair's handler still runs over the cleared window and moves nothing.
    Cursor.Position = GraphicsWindow.Form.PointToScreen(new Point(100, 100));
    Application.DoEvents();
    Click("test 1");
    Assert.Equal(new[] { "Answer the following:", "3 x 6" }, Texts());

    Start();
    Click("Division");
    Assert.Equal(new[] { "test 1", "test 2", "test 3" }, Shown().Select(control => control.Text));
    Assert.Equal(new[] { "Simple Division Sums", "Moderate Division Sums", "Advanced Division sums" }, Texts());
    Click("test 2");
    Assert.Equal(new[] { "Answer the following:", "20 % 2" }, Texts());
  }

  [Fact]
  public void MultiplicationTest1ScoresSevenRightAs70()
  {
    StartTest("Multiplication", "test 1");
    Answer("18", "45", "24", "36", "28", "54", "144", "0", "0", "0");
    // Seven right answers give 70. The last row pairs the typed "0" with the expected 96.
    AssertResults("CONGRADULATIONS!", "70", new[] { "18", "3 x 6", "18" }, new[] { "0", "8 x 12", "96" });
  }

  [Fact]
  public void MultiplicationTest2HasAWorkingOutBoxOnEveryQuestion()
  {
    StartTest("Multiplication", "test 2");
    Assert.Equal(new[] { "Answer the following:", "34 x 44" }, Texts());
    foreach (string answer in new[] { "1496", "1144", "874", "3139", "5248", "2765", "975", "473", "2211", "6675" })
    {
      // The working-out box is checked before each answer, so it must be shown again on every
      // question.
      Assert.Equal(new Rectangle(470, 0, 150, 440), Shown().OfType<TextBox>().Single(box => box.Multiline).Bounds);
      Answer(answer);
    }
    AssertResults("CONGRADULATIONS!", "100", new[] { "1496", "34 x 44", "1496" }, new[] { "6675", "89 x 75", "6675" });
  }

  [Fact]
  public void MultiplicationTest3MarksAgainstTheComputedProducts()
  {
    StartTest("Multiplication", "test 3");
    Assert.Equal(new[] { "Answer the following:", "657 x 621" }, Texts());
    Answer("407997", "405202", "156821", "231495", "158242", "325829", "694323", "20703", "54243", "188811");
    AssertResults("CONGRADULATIONS!", "100", new[] { "407997", "657 x 621", "407997" }, new[] { "188811", "189 x 999", "188811" });
  }

  [Fact]
  public void DivisionTest1MarksWholeQuotients()
  {
    StartTest("Division", "test 1");
    Answer("2", "6", "3", "4", "2", "5", "2", "2", "2", "2");
    // Question texts are compared exactly, including the double space in "8  % 4".
    AssertResults("CONGRADULATIONS!", "100", new[] { "2", "8  % 4", "2" }, new[] { "2", "12 % 6", "2" });
  }

  [Fact]
  public void DivisionTest2MarksWholeQuotients()
  {
    StartTest("Division", "test 2");
    Answer("10", "7", "14", "23", "2", "15", "17", "25", "14", "22");
    AssertResults("CONGRADULATIONS!", "100", new[] { "10", "20 % 2", "10" }, new[] { "22", "88 % 4", "22" });
  }

  [Fact]
  public void DivisionTest3MarksWholeQuotients()
  {
    StartTest("Division", "test 3");
    Answer("25", "25", "11", "41", "33", "88", "111", "12", "63", "32");
    AssertResults("CONGRADULATIONS!", "100", new[] { "25", "825   % 33", "25" }, new[] { "32", "14528 % 454", "32" });
  }

  [Fact]
  public void FiveRightPassesWith50AndFourRightFailsWith40()
  {
    StartTest("Multiplication", "test 1");
    Answer("18", "45", "24", "36", "28", "0", "0", "0", "0", "0");
    AssertResults("CONGRADULATIONS!", "50", new[] { "18", "3 x 6", "18" }, new[] { "0", "8 x 12", "96" });

    StartTest("Division", "test 2");
    Answer("10", "7", "14", "23", "0", "0", "0", "0", "0", "0");
    // Five right passes with 50, while four right gives 40 and the heading with its two trailing
    // spaces.
    AssertResults("OoooOps!  ", "40", new[] { "10", "20 % 2", "10" }, new[] { "0", "88 % 4", "22" });
  }

  [Fact]
  public void AnEmptyAnswerEarnsNothingAndIsListedEmpty()
  {
    StartTest("Multiplication", "test 2");
    Answer("1496", "1144", "874", "3139", "", "2765", "975", "473", "2211", "6675");
    // The fifth answer's row is at 140 + 4 × 20 = 220. An empty answer is listed as "".
    Assert.Equal(new[] { "", "82 x 64", "5248" }, Row(220));
    AssertResults("CONGRADULATIONS!", "90", new[] { "1496", "34 x 44", "1496" }, new[] { "6675", "89 x 75", "6675" });
  }

  [Fact]
  public void AWrongFirstAnswerLetsTheLaterRightAnswersCountFromNothing()
  {
    StartTest("Division", "test 3");
    // The answer is compared as typed: a leading space makes it wrong.
    Answer(" 25", "25", "11", "41", "33", "88", "111", "12", "63", "32");
    AssertResults("CONGRADULATIONS!", "90", new[] { " 25", "825   % 33", "25" }, new[] { "32", "14528 % 454", "32" });
  }
}
