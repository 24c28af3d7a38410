internal sealed partial class _SmallBasicProgram {
   /// <summary>
   /// Grades the answer to question 2 of this set and builds the page for question 3. Each handler
   /// below repeats these steps with every number shifted by one, so handler n grades answer n and
   /// shows question n+1.
   /// </summary>
   internal static void buttonclicked_m3_2() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      // The text must be read before GraphicsWindow.Clear below, because Clear removes this text
      // box along with every other control.
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      // SetArrayValue returns the updated array rather than changing it in place, so the result is
      // assigned back to array. Answer 2 is stored under index 2.
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 2);
      // The Primitive equality result is turned into a bool. A match with m3_2a adds one point.
      // Any other text, including an empty box, leaves score as it was.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_2a))) {
         score += 1;
      }
      // Clearing removes the previous question and all controls, so the button, the text box and
      // the side box are all created again below.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      // textbox_m1 is pointed at the new box so that the next handler reads this page's input and
      // not the removed control.
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // Shows question 3, the prompt that buttonclicked_m3_3 will grade against m3_3a.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_3);
      // A multi-line text box down the right edge, 150 by 440 pixels, created again on each page
      // because Clear removes it.
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // Hooking the next handler onto ButtonClicked is what chains the pages: the next click on
      // the "next" button runs buttonclicked_m3_3.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_3);
   }
   /// <summary>
   /// Same steps one question later: it reads answer 3, stores it at index 3, scores it against
   /// m3_3a, then draws question 4.
   /// </summary>
   internal static void buttonclicked_m3_3() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      // Read before the clear, for the same reason as in the previous handler.
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      // Index 3 keeps this answer apart from the one stored at index 2 by the previous handler.
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 3);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_3a))) {
         score += 1;
      }
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // m3_4 is the question that buttonclicked_m3_4 grades.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_4);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The chain moves on to buttonclicked_m3_4.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_4);
   }
   /// <summary>
   /// Grades answer 4 against m3_4a, stores it at index 4 and shows question 5. For example, if
   /// score is 3 and the text equals m3_4a, score becomes 4 before the page is rebuilt.
   /// </summary>
   internal static void buttonclicked_m3_4() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      // SetArrayValue(value, array, index) puts the value first, so answer_m is stored under index
      // 4.
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 4);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_4a))) {
         score += 1;
      }
      // All controls are removed here, so textbox_m1 and button_m1 must be recreated before the
      // next click.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_5);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_5.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_5);
   }
   /// <summary>
   /// Grades answer 5 against m3_5a, stores it at index 5 and moves on to question 6.
   /// </summary>
   internal static void buttonclicked_m3_5() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 5);
      // The comparison uses the raw text box contents, so the result depends on how Primitive
      // equality treats the typed text.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_5a))) {
         score += 1;
      }
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // Shows question 6 for the next handler.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_6);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_6.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_6);
   }
   /// <summary>
   /// Grades answer 6 against m3_6a, stores it at index 6 and shows question 7.
   /// </summary>
   internal static void buttonclicked_m3_6() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      // The value is written under key 6. Keys 2 through 9 are filled by the handlers in this
      // file.
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 6);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_6a))) {
         score += 1;
      }
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // Shows question 7, graded next by buttonclicked_m3_7.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_7);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_7.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_7);
   }
   /// <summary>
   /// Grades answer 7 against m3_7a, stores it at index 7 and shows question 8.
   /// </summary>
   internal static void buttonclicked_m3_7() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 7);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_7a))) {
         score += 1;
      }
      // The page is rebuilt the same way as on every earlier step, so the layout stays the same
      // from one question to the next.
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_8);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_8.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_8);
   }
   /// <summary>
   /// Grades answer 8 against m3_8a, stores it at index 8 and shows question 9.
   /// </summary>
   internal static void buttonclicked_m3_8() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 8);
      // A wrong answer is still stored in the array at index 8. Only score depends on this check.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_8a))) {
         score += 1;
      }
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_9);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_9.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_9);
   }
   /// <summary>
   /// The last handler in this file: it grades answer 9 against m3_9a at index 9, then shows m3_10
   /// and hands the next click to buttonclicked_m3_10.
   /// </summary>
   internal static void buttonclicked_m3_9() {
      Microsoft.SmallBasic.Library.Sound.PlayClick();
      answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
      // Index 9 follows the same pattern: each handler stores its answer at the question number it
      // grades.
      array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, 9);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((answer_m == m3_9a))) {
         score += 1;
      }
      Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
      button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton("next", 250, 350);
      textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox(250, 280);
      Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, 80, 45);
      Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, 80, 80);
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // m3_10 is drawn here and is graded by buttonclicked_m3_10 on the next click.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(270, 30, m3_10);
      workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox(470, 0);
      Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, 150, 440);
      // The next click runs buttonclicked_m3_10, which continues the sequence.
      Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_m3_10);
   }
}
