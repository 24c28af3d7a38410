internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Handles the click that submits question 7 and shows question 8. It and the next two handlers
  /// follow one pattern: read the text box, store the answer at that question's index in array, add
  /// a point on a match, then rebuild the screen for the next question and hand the button event to
  /// the next handler.
  /// </summary>
  internal static void buttonclicked_d3_7()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    // The text box must be read before GraphicsWindow.Clear below, which removes the controls.
    // After that, textbox_m1 is pointed at a fresh, empty box.
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // SetArrayValue returns the updated array rather than changing it in place, so the result is
    // assigned back. Index 7 here is the slot later drawn in row 7 of the results screen.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)7d);
    // The typed text is compared with d1_7a, the same value shown in the Memorandum Answers column
    // at the end. Only a match adds to score, so a wrong or empty answer is still stored but
    // scores nothing.
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_7a))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // Clearing wipes the drawn text and the old controls, so the next question screen starts blank
    // before its controls are added again.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    // The button and text box positions and sizes are the same on every question screen, so each
    // handler reads its answer from a box in the same place.
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    // Draws the next question, d1_8, under the heading. The question shown is always one ahead of
    // the answer index stored above.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_8);
    // A fresh tall multi-line box at the right edge (x 470, 150 by 440) gives room for scratch
    // work. It is rebuilt on every screen, and these handlers do not read its text.
    workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
    Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
    // Small Basic keeps a single handler for ButtonClicked, so this assignment replaces the
    // current handler. The next click on "next" therefore runs buttonclicked_d3_8 rather than this
    // method again.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d3_8);
  }

  /// <summary>
  /// Same steps as the question 7 handler, shifted by one: it stores the answer at index 8, checks
  /// it against d1_8a, shows d1_9 and chains to buttonclicked_d3_9.
  /// </summary>
  internal static void buttonclicked_d3_8()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    // Read before the Clear below for the same reason as in the previous handler; the box is
    // destroyed and replaced afterwards.
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)8d);
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_8a))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_9);
    workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
    Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
    // From here the next click is scored as question 9.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d3_9);
  }

  /// <summary>
  /// Same pattern for question 9. It shows the last question, d1_10, and chains to the handler that
  /// scores it and builds the results screen.
  /// </summary>
  internal static void buttonclicked_d3_9()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)9d);
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_9a))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_10);
    workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
    Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
    // Hands the next click to buttonclicked_d3_10, which ends the quiz instead of showing another
    // question.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d3_10);
  }

  /// <summary>
  /// Scores the tenth answer and replaces the quiz with a results page. The page shows a pass or
  /// fail heading with the percentage, then three aligned columns (the stored answers, the
  /// questions and the memorandum answers), plus a Done button that ends the program.
  /// </summary>
  internal static void buttonclicked_d3_10()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // Index 10 fills the last of the slots that the results rows read back below.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)10d);
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_10a))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // With ten questions each worth one point, the percentage is the score times ten. For example,
    // 7 correct gives 7 / 10 * 100 = 70.
    percentage = score / (Microsoft.SmallBasic.Library.Primitive)10d * (Microsoft.SmallBasic.Library.Primitive)100d;
    // The test is strictly greater than 49. So 5 correct (50) passes and sets congrad to 1, while
    // 4 correct (40) fails and sets it to 0.
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((percentage > (Microsoft.SmallBasic.Library.Primitive)49d)))
    {
      congrad = (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    else
    {
      congrad = (Microsoft.SmallBasic.Library.Primitive)0d;
    }
    // Removes the last question screen's text and controls, including the text box already read
    // above.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    // Both branches draw the label and percentage at the same positions and differ only in the
    // heading text.
    if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)0d))
    {
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"OoooOps!  ");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
    }
    else
    {
      if(Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)1d))
      {
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"CONGRADULATIONS!");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
      }
    }
    // Answer rows start at y 140 and step by 20, so answer i lands at y = 140 + 20 * (i - 1), with
    // answer 10 at 320. The question and memorandum columns below use the same y values, keeping
    // each row aligned across x 10, 200 and 380.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)140d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)1d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)160d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)2d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)180d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)3d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)200d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)4d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)220d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)5d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)240d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)6d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)260d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)7d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)280d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)8d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)300d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)9d));
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)320d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)10d));
    // The three column headings sit at y 100, above the first row at 140.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"Your Answers:");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"The Questions:");
    // Questions are drawn from the same d1_ values the question screens showed, in index order, so
    // row i pairs answer i with question i.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)140d, d1_1);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)160d, d1_2);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)180d, d1_3);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)200d, d1_4);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)220d, d1_5);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)240d, d1_6);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)260d, d1_7);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)280d, d1_8);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)300d, d1_9);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)320d, d1_10);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"Memorandum Answers:");
    // The memorandum column draws the same values the handlers compared against, letting each
    // stored answer be checked by eye against the one that scored.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)140d, d1_1a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)160d, d1_2a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)180d, d1_3a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)200d, d1_4a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)220d, d1_5a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)240d, d1_6a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)260d, d1_7a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)280d, d1_8a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)300d, d1_9a);
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)320d, d1_10a);
    // The Done button's id is not kept. Because of the handler set next, any button click now
    // reaches exitbuttond3.
    Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Done", (Microsoft.SmallBasic.Library.Primitive)550d, (Microsoft.SmallBasic.Library.Primitive)370d);
    // Replaces the chained quiz handler, so clicking Done goes to exitbuttond3 and no further
    // answer is scored.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(exitbuttond3);
  }

  /// <summary>
  /// Ends the program from the results screen.
  /// </summary>
  internal static void exitbuttond3()
  {
    // PlayClickAndWait blocks until the click sound finishes, so the sound is heard before
    // Program.End closes the window.
    Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
    Microsoft.SmallBasic.Library.Program.End();
  }

  /// <summary>
  /// Moves four line shapes so they meet at the mouse pointer, forming crosshairs that follow it.
  /// </summary>
  internal static void mousemovedmainmenu()
  {
    // The position is read once into mousex and mousey, so all four lines use the same snapshot
    // even if the pointer moves while the method runs.
    mousex = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
    mousey = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
    // The bottom and right lines start 0.01 past the pointer, while the top and left lines start
    // 2000.01 before it. For a pointer at (300, 200), the four top-left corners become (300,
    // 200.01), (300, -1800.01), (300.01, 200) and (-1700.01, 200).
    mousenewposyb = mousey + (Microsoft.SmallBasic.Library.Primitive)0.01;
    mousenewposyt = mousey - (Microsoft.SmallBasic.Library.Primitive)2000.01;
    mousenewposxr = mousex + (Microsoft.SmallBasic.Library.Primitive)0.01;
    mousenewposxl = mousex - (Microsoft.SmallBasic.Library.Primitive)2000.01;
    // Animate with a duration of 0 moves each shape's top-left corner to the given point at once,
    // so the lines jump with the pointer instead of sliding.
    Microsoft.SmallBasic.Library.Shapes.Animate(lineyb, mousex, mousenewposyb, (Microsoft.SmallBasic.Library.Primitive)0d);
    Microsoft.SmallBasic.Library.Shapes.Animate(lineyt, mousex, mousenewposyt, (Microsoft.SmallBasic.Library.Primitive)0d);
    // The horizontal lines keep the pointer's y and shift only in x, mirroring the vertical pair
    // above, which keep x and shift in y.
    Microsoft.SmallBasic.Library.Shapes.Animate(liner, mousenewposxr, mousey, (Microsoft.SmallBasic.Library.Primitive)0d);
    Microsoft.SmallBasic.Library.Shapes.Animate(linel, mousenewposxl, mousey, (Microsoft.SmallBasic.Library.Primitive)0d);
  }
}
