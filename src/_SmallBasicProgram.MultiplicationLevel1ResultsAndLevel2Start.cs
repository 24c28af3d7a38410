internal sealed partial class _SmallBasicProgram
{
  /// <summary>
  /// Grades the eighth level-one question and shows the ninth. Key 8 matches the eighth row of the
  /// results screen drawn in buttonclicked_m1_10, which is 4 x 5. That is why 20 is the answer
  /// checked here, even though this handler then draws 8 x 6. The answer is read from textbox_m1
  /// before GraphicsWindow.Clear runs. After the clear, the screen is rebuilt and the assignment
  /// below replaces textbox_m1 with the handle of a new text box.
  /// </summary>
  internal static void buttonclicked_m1_8()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    // Whatever is typed is kept, right or wrong, so the results screen can show the pupil's own
    // entry next to the question.
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // SetArrayValue takes the value first, then the array, then the key, and returns the updated
    // array. The result is assigned back to array so that key 8 holds this entry when the results
    // screen reads it.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)"8");
    // Only an entry equal to 20 counts here. Across the ten level-one handlers, score grows by one
    // per correct answer, and buttonclicked_m1_10 later divides it by 10.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == (Microsoft.SmallBasic.Library.Primitive)"20"))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)"1";
    }
    // The screen is cleared and the same controls are added again at the same places. This gives
    // every question one layout: a text box at (250, 280) sized 80 by 45 and a "next" button at
    // (250, 350) sized 80 by 80.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"350");
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"280");
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"45");
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"80");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    // The question drawn here, 8 x 6, is not graded by this handler but by the one attached on the
    // next line.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"270", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"8 x 6");
    // Attaching buttonclicked_m1_9 moves the quiz forward: the next press of "next" runs it and
    // grades what was typed for 8 x 6.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m1_9);
  }
  
  /// <summary>
  /// Same steps as buttonclicked_m1_8, one place further on. It stores the entry under key 9,
  /// counts 48 (8 x 6) as correct, then draws 8 x 12 and hands the next click to
  /// buttonclicked_m1_10.
  /// </summary>
  internal static void buttonclicked_m1_9()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // Key 9 is the ninth row of the results screen, where 8 x 6 and its expected 48 are listed.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)"9");
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == (Microsoft.SmallBasic.Library.Primitive)"48"))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)"1";
    }
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"350");
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"280");
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"45");
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"80");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    // 8 x 12 is the tenth and last level-one question. Its answer is graded in
    // buttonclicked_m1_10, which draws the results instead of another question.
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"270", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"8 x 12");
    // Without this line the click after 8 x 12 would not reach the grading and results step.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m1_10);
  }
  
  /// <summary>
  /// Grades the tenth question (8 x 12 = 96), turns the number of correct answers into a
  /// percentage, and draws one of two results screens. Both screens have the same three columns:
  /// entries, questions and expected answers. They differ only in the headline, one heading's
  /// punctuation, and which exit handler the "Done" button is linked to.
  /// </summary>
  internal static void buttonclicked_m1_10()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // Key 10 is the last slot filled. Keys 1 to 10 are read back below, in order, one per row.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)"10");
    // The score must be updated before the percentage on the next line is computed, or the tenth
    // answer would not count.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == (Microsoft.SmallBasic.Library.Primitive)"96"))
    {
      score += (Microsoft.SmallBasic.Library.Primitive)"1";
    }
    // With ten questions, score / 10 * 100 gives a percentage. Example: 7 correct gives 7 / 10 =
    // 0.7, and 0.7 * 100 = 70. With a whole-number score the result is always a multiple of 10,
    // from 0 to 100.
    percentage = score / (Microsoft.SmallBasic.Library.Primitive)"10" * (Microsoft.SmallBasic.Library.Primitive)"100";
    // Pass test: anything above 49 passes. So 5 correct answers (50) already take this branch, and
    // 4 correct answers (40) go to the other one.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((percentage > (Microsoft.SmallBasic.Library.Primitive)"49")))
    {
      // Clearing first removes the last question, its text box and its button before the results
      // are drawn.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"CONGRADULATIONS!");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"230", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
      // Draws the value computed above at (240, 50), below the "Your percentage" label at (230,
      // 30).
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"50", percentage);
      // Left column at x = 10 lists the pupil's entries for keys 1 to 10, one every 20 pixels
      // starting at y = 140. Key n sits at y = 120 + 20n, so key 10 lands at y = 320.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"140", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"1"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"160", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"2"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"180", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"3"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"200", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"4"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"220", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"5"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"240", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"6"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"260", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"7"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"280", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"8"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"300", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"9"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"320", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"10"));
      // Column headings share y = 100, above the first row at y = 140. The three columns start at
      // x = 10, 200 and 380.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"Your Answers:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"The Questions:");
      // The middle column lists the ten questions in key order. Row n on the left is therefore the
      // entry given for the question in row n here.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"140", (Microsoft.SmallBasic.Library.Primitive)"3 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"160", (Microsoft.SmallBasic.Library.Primitive)"5 x 9");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"8 x 3");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"9 x 4");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"220", (Microsoft.SmallBasic.Library.Primitive)"7 x 4");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"9 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"260", (Microsoft.SmallBasic.Library.Primitive)"12 x 12");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"280", (Microsoft.SmallBasic.Library.Primitive)"4 x 5");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"300", (Microsoft.SmallBasic.Library.Primitive)"8 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"320", (Microsoft.SmallBasic.Library.Primitive)"8 x 12");
      // The right column gives the expected results on the same rows. They are the values checked
      // in the handlers, for example 20 at y = 280 for 4 x 5 and 96 at y = 320 for 8 x 12.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"Memorandum Answers");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"140", (Microsoft.SmallBasic.Library.Primitive)"18");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"160", (Microsoft.SmallBasic.Library.Primitive)"45");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"24");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"36");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"220", (Microsoft.SmallBasic.Library.Primitive)"28");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"54");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"260", (Microsoft.SmallBasic.Library.Primitive)"144");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"280", (Microsoft.SmallBasic.Library.Primitive)"20");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"300", (Microsoft.SmallBasic.Library.Primitive)"48");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"320", (Microsoft.SmallBasic.Library.Primitive)"96");
      // The "Done" button at (550, 370) is not stored in a variable. What its click does is set by
      // the handler attached on the next line.
      Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Done", (Microsoft.SmallBasic.Library.Primitive)"550", (Microsoft.SmallBasic.Library.Primitive)"370");
      // On the pass screen, the next button press runs exitbutton2, which ends the program.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(exitbutton2);
    }
    else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((percentage < (Microsoft.SmallBasic.Library.Primitive)"49")))
    {
      // This branch runs when the percentage is below 49, for example 30 from 3 correct answers. A
      // percentage of exactly 49 would match neither test. A whole-number score never produces 49.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      // Only this headline differs from the pass screen. The rows below use the same coordinates
      // and the same key order.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"OoooOps!  ");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"230", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
      // Shows the failing percentage at (240, 50), so the pupil sees how far below the pass mark
      // they scored.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"50", percentage);
      // Entries are read back from array keys 1 to 10, the same keys the ten level-one handlers
      // stored them under.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"140", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"1"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"160", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"2"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"180", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"3"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"200", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"4"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"220", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"5"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"240", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"6"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"260", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"7"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"280", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"8"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"300", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"9"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"320", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)"10"));
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"Your Answers:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"The Questions:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"140", (Microsoft.SmallBasic.Library.Primitive)"3 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"160", (Microsoft.SmallBasic.Library.Primitive)"5 x 9");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"8 x 3");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"9 x 4");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"220", (Microsoft.SmallBasic.Library.Primitive)"7 x 4");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"9 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"260", (Microsoft.SmallBasic.Library.Primitive)"12 x 12");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"280", (Microsoft.SmallBasic.Library.Primitive)"4 x 5");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"300", (Microsoft.SmallBasic.Library.Primitive)"8 x 6");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"320", (Microsoft.SmallBasic.Library.Primitive)"8 x 12");
      // This heading ends with a colon. Otherwise the right column matches the pass screen row for
      // row.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"100", (Microsoft.SmallBasic.Library.Primitive)"Memorandum Answers:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"140", (Microsoft.SmallBasic.Library.Primitive)"18");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"160", (Microsoft.SmallBasic.Library.Primitive)"45");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"180", (Microsoft.SmallBasic.Library.Primitive)"24");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"36");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"220", (Microsoft.SmallBasic.Library.Primitive)"28");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"240", (Microsoft.SmallBasic.Library.Primitive)"54");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"260", (Microsoft.SmallBasic.Library.Primitive)"144");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"280", (Microsoft.SmallBasic.Library.Primitive)"20");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"300", (Microsoft.SmallBasic.Library.Primitive)"48");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"380", (Microsoft.SmallBasic.Library.Primitive)"320", (Microsoft.SmallBasic.Library.Primitive)"96");
      // The "Done" button is again not stored. Its click is routed by the handler attached next.
      Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Done", (Microsoft.SmallBasic.Library.Primitive)"550", (Microsoft.SmallBasic.Library.Primitive)"370");
      // On the fail screen, the next button press runs exitbutton, which ends the program.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(exitbutton);
    }
  }
  
  /// <summary>
  /// Ends the program after a click. PlayClickAndWait blocks until the sound has played, so the
  /// click is heard before Program.End closes the window. Calling Program.End first would stop the
  /// program before the sound finished.
  /// </summary>
  internal static void exitbutton()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
    Microsoft.SmallBasic.Library.Program.End();
  }
  
  /// <summary>
  /// Same steps as exitbutton. This is the handler attached by the pass screen in
  /// buttonclicked_m1_10.
  /// </summary>
  internal static void exitbutton2()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
    Microsoft.SmallBasic.Library.Program.End();
  }
  
  /// <summary>
  /// Opens level two with the question 34 x 44. It adds the usual text box and "next" button at the
  /// level-one positions, plus a multi-line text box stored in workingoutblock at (470, 0), 150
  /// wide and 440 tall. Only textbox_m1 is read when the answer is graded in buttonclicked_m2_1.
  /// Score and array are not changed here.
  /// </summary>
  internal static void buttonclicked_mm2()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    // Clearing first removes whatever the previous screen drew before the level-two layout is
    // built.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"350");
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"280");
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"45");
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"80");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"270", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"34 x 44");
    // The working-out box sits at x = 470, to the right of the question, text box and button, and
    // runs the full 440-pixel height from the top edge.
    workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)"470", (Microsoft.SmallBasic.Library.Primitive)"0");
    Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)"150", (Microsoft.SmallBasic.Library.Primitive)"440");
    // The next press of "next" runs buttonclicked_m2_1, which grades the entry for 34 x 44.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m2_1);
  }
  
  /// <summary>
  /// Grades the first level-two question, 34 x 44 = 1496, then shows 52 x 22 with a new text box,
  /// button and working-out box, and links the next click to buttonclicked_m2_2.
  /// </summary>
  internal static void buttonclicked_m2_1()
  {
    Microsoft.SmallBasic.Library.Sound.PlayClick();
    answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
    // Key 1 is reused, so this entry replaces the level-one entry stored under the same key in
    // array.
    array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)"1");
    // The check is against 1496, the product of 34 and 44 shown by buttonclicked_mm2.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == (Microsoft.SmallBasic.Library.Primitive)"1496"))
    {
      // This assigns rather than adds. A correct answer sets score to 1, whatever level one left
      // in it, and a wrong answer leaves score as it was.
      score = (Microsoft.SmallBasic.Library.Primitive)"1";
    }
    // Clearing and rebuilding follows the same order as in level one. The answer has already been
    // read above, so textbox_m1 can now be replaced with the new box's handle.
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"350");
    textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)"250", (Microsoft.SmallBasic.Library.Primitive)"280");
    Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"45");
    Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)"80", (Microsoft.SmallBasic.Library.Primitive)"80");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"200", (Microsoft.SmallBasic.Library.Primitive)"10", (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)"270", (Microsoft.SmallBasic.Library.Primitive)"30", (Microsoft.SmallBasic.Library.Primitive)"52 x 22");
    // A new working-out box is added for each question at the same place and size. workingoutblock
    // is assigned again, so it refers to the box on the current screen.
    workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)"470", (Microsoft.SmallBasic.Library.Primitive)"0");
    Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)"150", (Microsoft.SmallBasic.Library.Primitive)"440");
    // The next click runs buttonclicked_m2_2, which reads textbox_m1 for the answer to 52 x 22.
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m2_2);
  }
}
