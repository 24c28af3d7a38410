internal sealed partial class _SmallBasicProgram {
    /// <summary>
    /// Scores the answer to question five and builds the screen for question six. It reads the
    /// typed text, stores it for the results list and compares it with d1_5a. It then clears the
    /// window, re-creates the controls and draws question d1_6. The four handlers after this one
    /// repeat the same steps with every index moved up by one, and buttonclicked_d2_1 uses the same
    /// layout, so a layout or scoring change made here usually belongs in all of them.
    /// </summary>
    internal static void buttonclicked_d1_5() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // The text is read here because textbox_m1 is reassigned a few lines below to a newly
        // added text box. Reading it after that point would return the new, empty box instead of
        // what was typed for this question.
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Keeps the raw typed text under index 5 of array, whether it is right, wrong or empty, so
        // the results screen can list it later in the row for question five.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)5d);
        // Compares the typed text with the stored answer d1_5a using Primitive equality. On a
        // match score rises by one; on any other input, including an empty box, score keeps its
        // value.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_5a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // Clears the window before the next question is drawn, so the previous question's text is
        // not left under the new one.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // The new button and text box handles replace those held in button_m1 and textbox_m1, and
        // the next handler reads its answer from this text box. The button sits at (250, 350),
        // just below the 45-pixel-high text box that starts at y 280.
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        // The heading goes at y 10 and the question string at (270, 30) under it. d1_6 must
        // already hold the question text when this screen is drawn.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_6);
        // Adds a working-out box at x 470, 150 wide and 440 high, beside the answer area for
        // scratch notes. None of the handlers shown reads its text back.
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d1_6 to the ButtonClicked event, so a later click carries the flow on
        // to scoring the sixth answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_6);
    }
    /// <summary>
    /// Handles question six in the same way: it scores the text in textbox_m1 against d1_6a, keeps
    /// it in array, then shows question seven and wires buttonclicked_d1_7.
    /// </summary>
    internal static void buttonclicked_d1_6() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // As before, the answer is read before textbox_m1 is pointed at the new text box further
        // down.
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 6 puts this answer in the sixth row of the results list, at y 240, since row n is
        // drawn at 120 + 20n.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)6d);
        // A correct sixth answer adds one to the running score carried over from the earlier
        // questions.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_6a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // Draws the seventh question string in the same spot used for every question, at (270,
        // 30).
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_7);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d1_7 to ButtonClicked, so a later click scores the seventh answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_7);
    }
    /// <summary>
    /// Handles question seven: it stores the answer at index 7, checks it against d1_7a, then draws
    /// question eight and wires buttonclicked_d1_8.
    /// </summary>
    internal static void buttonclicked_d1_7() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 7 maps to the results row at y 260 (120 + 20 × 7).
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)7d);
        // A match against d1_7a adds one to score; a mismatch leaves score unchanged.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_7a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // Shows the eighth question, d1_8, on the rebuilt screen.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_8);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d1_8 to ButtonClicked, so a later click scores the eighth answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_8);
    }
    /// <summary>
    /// Handles question eight: it records the answer at index 8, scores it against d1_8a, then
    /// draws question nine and wires buttonclicked_d1_9.
    /// </summary>
    internal static void buttonclicked_d1_8() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 8 lands in the results row at y 280.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)8d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_8a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // Shows the ninth question string.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_9);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d1_9 to ButtonClicked, so a later click scores the ninth answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_9);
    }
    /// <summary>
    /// Handles question nine: it records the answer at index 9, scores it, then draws the tenth and
    /// last question and wires buttonclicked_d1_10, which moves on to the results screen.
    /// </summary>
    internal static void buttonclicked_d1_9() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 9 lands in the results row at y 300.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)9d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_9a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // d1_10 is the last question drawn on a question screen; after it the flow moves to the
        // results display.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_10);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d1_10 to ButtonClicked, so a later click scores the tenth answer and
        // shows the summary.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_10);
    }
    /// <summary>
    /// Finishes the run. It scores the tenth answer, turns score into a percentage and picks a pass
    /// or fail heading. It then draws a three-column table of typed answers, question strings and
    /// stored answers, and adds a Done button wired to exitbuttond1. No text box is created on this
    /// screen, so textbox_m1 is not read again after this point.
    /// </summary>
    internal static void buttonclicked_d1_10() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 10 is the last row of the results list, at y 320.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)10d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_10a)) {
            score += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // There are ten questions, so each correct answer is worth ten percent. A score of 7 gives
        // 7 / 10 * 100 = 70, and a score of 0 gives 0.
        percentage = score / (Microsoft.SmallBasic.Library.Primitive)10d * (Microsoft.SmallBasic.Library.Primitive)100d;
        // The test is strictly greater than 49, so 5 correct answers (50) set congrad to 1 and 4
        // correct (40) set it to 0. Whole answers out of ten only produce multiples of ten, so
        // nothing falls between those two cases.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((percentage > (Microsoft.SmallBasic.Library.Primitive)49d))) {
            congrad = (Microsoft.SmallBasic.Library.Primitive)1d;
        } else {
            congrad = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        // Clears the last question screen so the results are drawn on an empty window.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // After the block above congrad holds 0 or 1, so exactly one of these two branches draws
        // its heading. Both then draw the same label and the percentage value at (240, 50).
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)0d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"OoooOps!  ");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
        } else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)1d)) {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"CONGRADULATIONS!");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
        }
        // Draws the left column of typed answers. Index n of array is drawn at y 120 + 20n, so
        // indices 1 to 10 fill rows y 140 to 320.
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
        // Column headings sit at y 100, above the first row at 140. The x positions 10, 200 and
        // 380 separate typed answers, question strings and stored answers.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"Your Answers:");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"The Questions:");
        // Draws the middle column from d1_1 to d1_10 in the same row order as the typed answers,
        // so each row lines up one question with its typed and stored answer.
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
        // Draws the right column: the same d1_1a to d1_10a values the handlers compared the typed
        // text against, one per row.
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
        // The Done button's handle is not kept. Adding exitbuttond1 to ButtonClicked lets a click
        // end the program.
        Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Done", (Microsoft.SmallBasic.Library.Primitive)550d, (Microsoft.SmallBasic.Library.Primitive)370d);
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(exitbuttond1);
    }
    /// <summary>
    /// Ends the program when reached through the Done button's click event.
    /// </summary>
    internal static void exitbuttond1() {
        // PlayClickAndWait waits until the click sound has played, so the sound is heard before
        // Program.End closes the program.
        Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
        Microsoft.SmallBasic.Library.Program.End();
    }
    /// <summary>
    /// Starts level two. It loads ten question strings and their answers into the same d1_
    /// variables level one uses, then draws the first question screen and wires buttonclicked_d2_1.
    /// The values must be set before the draw further down, because that call reads d1_1, and the
    /// later handlers compare against d1_1a onward.
    /// </summary>
    internal static void buttonclicked_d_m2() {
        // These strings are only display text. Nothing parses them; scoring uses the separately
        // computed values below.
        d1_1 = (Microsoft.SmallBasic.Library.Primitive)"20 % 2";
        d1_2 = (Microsoft.SmallBasic.Library.Primitive)"28 % 4";
        d1_3 = (Microsoft.SmallBasic.Library.Primitive)"98 % 7";
        d1_4 = (Microsoft.SmallBasic.Library.Primitive)"69 % 3";
        d1_5 = (Microsoft.SmallBasic.Library.Primitive)"64 % 32";
        d1_6 = (Microsoft.SmallBasic.Library.Primitive)"45 % 3";
        d1_7 = (Microsoft.SmallBasic.Library.Primitive)"85 % 5";
        d1_8 = (Microsoft.SmallBasic.Library.Primitive)"75 % 3";
        d1_9 = (Microsoft.SmallBasic.Library.Primitive)"84 % 6";
        d1_10 = (Microsoft.SmallBasic.Library.Primitive)"88 % 4";
        // Each stored answer is the Primitive quotient of the two numbers in the matching question
        // string, for example 20 / 2 = 10, 98 / 7 = 14 and 64 / 32 = 2. Every pair divides evenly,
        // so each answer is a whole number, such as 69 / 3 = 23.
        d1_1a = (Microsoft.SmallBasic.Library.Primitive)20d / (Microsoft.SmallBasic.Library.Primitive)2d;
        d1_2a = (Microsoft.SmallBasic.Library.Primitive)28d / (Microsoft.SmallBasic.Library.Primitive)4d;
        d1_3a = (Microsoft.SmallBasic.Library.Primitive)98d / (Microsoft.SmallBasic.Library.Primitive)7d;
        d1_4a = (Microsoft.SmallBasic.Library.Primitive)69d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_5a = (Microsoft.SmallBasic.Library.Primitive)64d / (Microsoft.SmallBasic.Library.Primitive)32d;
        d1_6a = (Microsoft.SmallBasic.Library.Primitive)45d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_7a = (Microsoft.SmallBasic.Library.Primitive)85d / (Microsoft.SmallBasic.Library.Primitive)5d;
        d1_8a = (Microsoft.SmallBasic.Library.Primitive)75d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_9a = (Microsoft.SmallBasic.Library.Primitive)84d / (Microsoft.SmallBasic.Library.Primitive)6d;
        d1_10a = (Microsoft.SmallBasic.Library.Primitive)88d / (Microsoft.SmallBasic.Library.Primitive)4d;
        // The click sound plays after the values are loaded. The window is then cleared and
        // rebuilt with the same layout as the level-one question screens.
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // button_m1 and textbox_m1 are reassigned here, so buttonclicked_d2_1 reads its answer
        // from this new text box.
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // Draws the first level-two question from d1_1, which was assigned a few lines above.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_1);
        // The same working-out box is provided at x 470 as on every question screen.
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d2_1 to ButtonClicked, so a later click scores the first level-two
        // answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d2_1);
    }
    /// <summary>
    /// Handles the first level-two question. It reads the typed answer, stores it at index 1 of
    /// array and compares it with d1_1a. It then shows the second question, d1_2, and wires
    /// buttonclicked_d2_2.
    /// </summary>
    internal static void buttonclicked_d2_1() {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // Read before textbox_m1 is reassigned below, for the same reason as in the level-one
        // handlers.
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Writes index 1 of the same array level one uses, so any entry already stored at that
        // index is replaced.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)1d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_1a)) {
            score = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // Clears the window and rebuilds the question screen with the layout used on every
        // question screen.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // Draws the second level-two question string, d1_2, as loaded in buttonclicked_d_m2.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_2);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // Adds buttonclicked_d2_2 to ButtonClicked, so a later click carries level two on to its
        // second answer.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d2_2);
    }
}
