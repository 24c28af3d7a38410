/*
 * Runs a chain of button handlers, one per question, each grading the answer just typed and then
 * redrawing the screen for the next question. Each handler reads textbox_m1, stores the text in
 * array under its question number, adds one to score on a match with the stored answer, clears the
 * window, rebuilds the button, answer box and working-out box, and subscribes the following
 * handler to ButtonClicked. The handlers share answer_m, array, score and the control-name fields,
 * and must run in order, because each one sets up the controls the next one reads.
 */
using Microsoft.SmallBasic.Library;
internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Grades question 2 and shows question 3; d1_2a is the expected answer and d1_3 is the text
  /// drawn next.
  /// </summary>
  internal static void buttonclicked_d2_2()
  {
    Sound.PlayClick();
    // The text is read first because the window is cleared below and textbox_m1 is then pointed at
    // a new, empty box.
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // The slot matches the question number, so the answer to question 2 is kept at index 2.
    array = Primitive.SetArrayValue(answer_m, array, 2);

    // Primitive equality decides the match, so score rises by at most one per handler.
    if (Primitive.ConvertToBoolean(answer_m == d1_2a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    // The new box's name replaces textbox_m1, which is the name the next handler reads from.
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_3);
    // The working-out box is recreated for every question, so notes from one question do not carry
    // over to the next.
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    // Subscribing buttonclicked_d2_3 advances the chain; without it the next click would not grade
    // question 3.
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_3);
  }

  internal static void buttonclicked_d2_3()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // Same pattern as the previous handler, one question later: the answer to question 3 goes to
    // index 3 and is checked against d1_3a.
    array = Primitive.SetArrayValue(answer_m, array, 3);

    if (Primitive.ConvertToBoolean(answer_m == d1_3a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_4);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_4);
  }

  internal static void buttonclicked_d2_4()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // For example, this handler stores the answer at index 4, compares it with d1_4a, and then
    // draws d1_5.
    array = Primitive.SetArrayValue(answer_m, array, 4);

    if (Primitive.ConvertToBoolean(answer_m == d1_4a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_5);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    // Hands control to buttonclicked_d2_5, which grades the d1_5 question drawn above.
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_5);
  }

  internal static void buttonclicked_d2_5()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    array = Primitive.SetArrayValue(answer_m, array, 5);

    if (Primitive.ConvertToBoolean(answer_m == d1_5a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_6);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_6);
  }

  internal static void buttonclicked_d2_6()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // Index 6 holds the answer to question 6.
    array = Primitive.SetArrayValue(answer_m, array, 6);

    if (Primitive.ConvertToBoolean(answer_m == d1_6a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_7);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_7);
  }

  internal static void buttonclicked_d2_7()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // Index 7 holds the answer to question 7.
    array = Primitive.SetArrayValue(answer_m, array, 7);

    if (Primitive.ConvertToBoolean(answer_m == d1_7a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_8);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_8);
  }

  internal static void buttonclicked_d2_8()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // Index 8 holds the answer to question 8.
    array = Primitive.SetArrayValue(answer_m, array, 8);

    if (Primitive.ConvertToBoolean(answer_m == d1_8a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_9);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_9);
  }

  internal static void buttonclicked_d2_9()
  {
    Sound.PlayClick();
    answer_m = Controls.GetTextBoxText(textbox_m1);
    // Index 9 holds the answer to question 9, the last one graded in this file.
    array = Primitive.SetArrayValue(answer_m, array, 9);

    if (Primitive.ConvertToBoolean(answer_m == d1_9a))
    {
      score += 1;
    }

    GraphicsWindow.Clear();
    button_m1 = Controls.AddButton("next", 250, 350);
    textbox_m1 = Controls.AddTextBox(250, 280);
    Controls.SetSize(textbox_m1, 80, 45);
    Controls.SetSize(button_m1, 80, 80);
    GraphicsWindow.DrawText(200, 10, "Answer the following:");
    GraphicsWindow.DrawText(270, 30, d1_10);
    workingoutblock = Controls.AddMultiLineTextBox(470, 0);
    Controls.SetSize(workingoutblock, 150, 440);
    // Passes control to buttonclicked_d2_10, which reads the answer to the d1_10 question drawn
    // just above.
    Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_d2_10);
  }
}
