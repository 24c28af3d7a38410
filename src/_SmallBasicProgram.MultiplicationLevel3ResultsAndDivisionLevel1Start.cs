internal sealed partial class _SmallBasicProgram
{
    /// <summary>
    /// Scores the tenth level-3 multiplication answer, then replaces the question page with a
    /// results page. The results page shows the question, the typed answer and the expected answer
    /// for all ten questions in three columns. It also adds a "Done" button whose click ends the
    /// program. The method relies on state built up before it runs: score holds the count of
    /// correct answers so far, and array holds the typed answers at indexes 1 to 9.
    /// </summary>
    internal static void buttonclicked_m3_10()
    {
        // The click sound plays as soon as the handler starts, before the text box is read or the
        // window is cleared.
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // The text must be read here, before the Clear call further down removes textbox_m1 along
        // with the other controls.
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // The answer is kept at index 10 of array, the slot the results page reads for its last
        // row. The raw text is stored, so a blank or mistyped answer is shown exactly as typed.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)10d);
        // The typed text is compared with m3_10a, the expected answer for question 10; only a
        // match adds a point.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == m3_10a))
        {
            // score is not reset in this handler; it carries the count from the earlier questions,
            // so a full set of right answers ends at 10.
            score = score + (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // Converts the count of correct answers out of ten into a percentage, dividing before
        // multiplying. For example, a score of 7 gives 7 / 10 * 100 = 70, and a score of 0 gives
        // 0. Because the divisor is fixed at 10, the result is a true percentage only when ten
        // questions fed the score.
        percentage = score / (Microsoft.SmallBasic.Library.Primitive)10d * (Microsoft.SmallBasic.Library.Primitive)100d;
        // The test is greater than 49, so with whole scores out of ten the pass mark is 50. A
        // score of 5 gives 50 and passes; a score of 4 gives 40 and does not.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(percentage > (Microsoft.SmallBasic.Library.Primitive)49d))
        {
            // congrad is a flag of 1 or 0 that picks which heading the results page draws below.
            congrad = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        else
        {
            // Any percentage of 49 or lower, including 0 when no answer matched, takes this
            // branch.
            congrad = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        // The window is cleared before drawing so the results page does not overlap the last
        // question. Clear removes the drawn text and the controls, the text boxes and "next" too.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // congrad was set to exactly 0 or 1 just above, so one of these two branches always runs.
        // Both branches draw the same percentage lines at the same positions; only the heading at
        // the top differs.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)0d))
        {
            // The fail heading is drawn at 180,10, the same spot the pass heading uses, with the
            // label and the number below it at y 30 and y 50.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"OoooOps!  ");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
            // The percentage is drawn as a number under its label, for example 70 for seven
            // correct answers.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)1d))
        {
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"CONGRADULATIONS!");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)230d, (Microsoft.SmallBasic.Library.Primitive)30d, (Microsoft.SmallBasic.Library.Primitive)"Your percentage");
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)240d, (Microsoft.SmallBasic.Library.Primitive)50d, percentage);
        }
        // Rows for the ten questions start at y 140 and step down by 20, ending at y 320 for
        // question 10. The typed answers sit in the left column at x 10, read from array indexes 1
        // to 10.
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
        // Column headings are drawn at y 100, forty pixels above the first row. They use the same
        // x positions as the columns below them: 10 for typed answers, 200 for questions and 380
        // for expected answers.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"Your Answers:");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"The Questions:");
        // The question texts m3_1 to m3_10 fill the middle column in the same row order as the
        // typed answers, so each row reads as one question.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)140d, m3_1);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)160d, m3_2);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)180d, m3_3);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)200d, m3_4);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)220d, m3_5);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)240d, m3_6);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)260d, m3_7);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)280d, m3_8);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)300d, m3_9);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)320d, m3_10);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)100d, (Microsoft.SmallBasic.Library.Primitive)"Memorandum Answers:");
        // The expected answers m3_1a to m3_10a fill the right column, so a wrong typed answer sits
        // on the same row as the correct one.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)140d, m3_1a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)160d, m3_2a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)180d, m3_3a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)200d, m3_4a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)220d, m3_5a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)240d, m3_6a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)260d, m3_7a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)280d, m3_8a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)300d, m3_9a);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)380d, (Microsoft.SmallBasic.Library.Primitive)320d, m3_10a);
        // The Done button is added after Clear, so it is the only control on the results page. Its
        // name is not stored, since the handler registered next does not check which button was
        // clicked.
        Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Done", (Microsoft.SmallBasic.Library.Primitive)550d, (Microsoft.SmallBasic.Library.Primitive)370d);
        // Any click that reaches exitbuttonm3 ends the program.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(exitbuttonm3);
    }

    /// <summary>
    /// Ends the program when the Done button on the level-3 multiplication results page is clicked.
    /// It takes no arguments and reads no state.
    /// </summary>
    internal static void exitbuttonm3()
    {
        // The waiting form of the click sound is used so the sound has finished playing before
        // Program.End runs.
        Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
        Microsoft.SmallBasic.Library.Program.End();
    }

    /// <summary>
    /// Has the same body as exitbuttonm3: it plays the click, waits for it to finish, then ends the
    /// program.
    /// </summary>
    internal static void exitbuttonm4()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClickAndWait();
        Microsoft.SmallBasic.Library.Program.End();
    }

    /// <summary>
    /// Shows the division menu. It takes button_m and button_d off the screen, clears the window
    /// and offers three division tests, each a large square button with a label to its right. It
    /// then routes the next click to buttonclicked_d_m0, which works out which test was chosen.
    /// </summary>
    internal static void buttonclicked_d()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        Microsoft.SmallBasic.Library.Controls.HideControl(button_m);
        Microsoft.SmallBasic.Library.Controls.HideControl(button_d);
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // AddButton returns the name of the new button. The names are saved in button_dm1 to
        // button_dm3 so that buttonclicked_d_m0 can compare them with Controls.LastClickedButton.
        button_dm1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"test 1", (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)10d);
        button_dm2 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"test 2", (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)180d);
        button_dm3 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"test 3", (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)345d);
        // Each menu button is made 90 by 90, and the y positions 10, 180 and 345 keep the three
        // squares apart down the left side.
        Microsoft.SmallBasic.Library.Controls.SetSize(button_dm1, (Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)90d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_dm2, (Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)90d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_dm3, (Microsoft.SmallBasic.Library.Primitive)90d, (Microsoft.SmallBasic.Library.Primitive)90d);
        // Each label is drawn at x 110, just past the right edge of the 90-wide buttons at x 10,
        // and at the same y as the button it describes.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)110d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Simple Division Sums");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)110d, (Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)"Moderate Division Sums");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)110d, (Microsoft.SmallBasic.Library.Primitive)345d, (Microsoft.SmallBasic.Library.Primitive)"Advanced Division sums");
        // Clicks on any of the three test buttons now reach buttonclicked_d_m0.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d_m0);
    }

    /// <summary>
    /// Sends a click on the division menu to the handler for the chosen test. It compares the name
    /// of the last clicked button with the three names saved by buttonclicked_d. If the click came
    /// from any other button, no branch matches and the method does nothing.
    /// </summary>
    internal static void buttonclicked_d_m0()
    {
        // LastClickedButton holds the name of the button that raised the click, and it is compared
        // here with the name saved for the first test button.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == button_dm1))
        {
            // The level screen is drawn on this same click.
            buttonclicked_d_m1();
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == button_dm2))
        {
            // The second button leads to buttonclicked_d_m2.
            buttonclicked_d_m2();
        }
        else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == button_dm3))
        {
            // The third button leads to buttonclicked_d_m3.
            buttonclicked_d_m3();
        }
    }

    /// <summary>
    /// Starts level-1 division. It sets the ten question texts and their expected answers, draws
    /// the first question page and hands the next click to buttonclicked_d1_1. Each question
    /// handler after this scores the question on screen and draws the next, so the d1 values must
    /// be set here before any of those handlers runs.
    /// </summary>
    internal static void buttonclicked_d_m1()
    {
        // The question texts are display strings only and use % as the division sign; nothing
        // parses them. Changing a question therefore also means changing its matching d1_Na
        // answer, since the two are kept separately.
        d1_1 = (Microsoft.SmallBasic.Library.Primitive)"8  % 4";
        d1_2 = (Microsoft.SmallBasic.Library.Primitive)"12 % 2";
        d1_3 = (Microsoft.SmallBasic.Library.Primitive)"9  % 3";
        d1_4 = (Microsoft.SmallBasic.Library.Primitive)"12 % 3";
        d1_5 = (Microsoft.SmallBasic.Library.Primitive)"6  % 3";
        d1_6 = (Microsoft.SmallBasic.Library.Primitive)"10 % 2";
        d1_7 = (Microsoft.SmallBasic.Library.Primitive)"10 % 5";
        d1_8 = (Microsoft.SmallBasic.Library.Primitive)"8  % 4 ";
        d1_9 = (Microsoft.SmallBasic.Library.Primitive)"4  % 2 ";
        d1_10 = (Microsoft.SmallBasic.Library.Primitive)"12 % 6";
        // The expected answers are computed as numbers, for example 8 / 4 gives 2 for d1_1a. The
        // typed text is later compared with these values, so 2 is the answer expected for the
        // first question.
        d1_1a = (Microsoft.SmallBasic.Library.Primitive)8d / (Microsoft.SmallBasic.Library.Primitive)4d;
        d1_2a = (Microsoft.SmallBasic.Library.Primitive)12d / (Microsoft.SmallBasic.Library.Primitive)2d;
        d1_3a = (Microsoft.SmallBasic.Library.Primitive)9d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_4a = (Microsoft.SmallBasic.Library.Primitive)12d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_5a = (Microsoft.SmallBasic.Library.Primitive)6d / (Microsoft.SmallBasic.Library.Primitive)3d;
        d1_6a = (Microsoft.SmallBasic.Library.Primitive)10d / (Microsoft.SmallBasic.Library.Primitive)2d;
        d1_7a = (Microsoft.SmallBasic.Library.Primitive)10d / (Microsoft.SmallBasic.Library.Primitive)5d;
        d1_8a = (Microsoft.SmallBasic.Library.Primitive)8d / (Microsoft.SmallBasic.Library.Primitive)4d;
        d1_9a = (Microsoft.SmallBasic.Library.Primitive)4d / (Microsoft.SmallBasic.Library.Primitive)2d;
        d1_10a = (Microsoft.SmallBasic.Library.Primitive)12d / (Microsoft.SmallBasic.Library.Primitive)6d;
        // The click sound plays before the menu is cleared from the window.
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // Clearing removes the three menu buttons and their labels, so the question page starts
        // empty.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // The next button and answer box reuse the names button_m1 and textbox_m1 from the
        // multiplication screens. As a result, the question handlers read textbox_m1 whichever
        // test is running.
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        // The answer box sits at 250,280, above the next button at 250,350; its size is set to 80
        // by 45 just below.
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        // The heading is drawn at y 10 and the question text at y 30 below it; every later
        // question page repeats this layout.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_1);
        // A tall multi-line box on the right, 150 wide and 440 high from the top of the window,
        // gives room for working out. It is rebuilt on each question page because Clear removes
        // it.
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // The next click is handed to buttonclicked_d1_1, which scores this first question.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_1);
    }

    /// <summary>
    /// Scores the first level-1 division question and shows the second. It reads the typed answer,
    /// saves it at index 1 of array and checks it against d1_1a. It then rebuilds the page with
    /// d1_2 and hands the next click to buttonclicked_d1_2.
    /// </summary>
    internal static void buttonclicked_d1_1()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        // The answer is read before Clear removes the text box it lives in.
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 1 matches the question number, and later handlers use indexes 2, 3 and so on. Each
        // write replaces whatever an earlier test stored in the same slot of array.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)1d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_1a))
        {
            // Score is assigned 1 here rather than increased, so a correct first answer sets the
            // count to 1 whatever it held before. Every later question adds to it. If the first
            // answer is wrong, score keeps the value it already had.
            score = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // Clearing takes away the old text box, next button, question text and working-out box,
        // which is why all four are added again below.
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        // A new next button replaces the one Clear removed, and its name is stored again in
        // button_m1.
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // The page now shows d1_2, the second question.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_2);
        // The working-out box is new and empty on each page, so any working out typed for the
        // previous question is gone.
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // The next click reaches buttonclicked_d1_2, which scores the question just drawn.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_2);
    }

    /// <summary>
    /// Scores the second question and shows the third, using the same steps as buttonclicked_d1_1
    /// but with index 2, d1_2a and d1_3.
    /// </summary>
    internal static void buttonclicked_d1_2()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        // Index 2 holds the second typed answer.
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)2d);
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_2a))
        {
            // From the second question on, a correct answer adds 1 to the running score. For
            // example, it goes from 1 to 2 if the first answer was also right.
            score = score + (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // The third question, d1_3, is drawn in the same place as the one before it.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_3);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // The next click reaches buttonclicked_d1_3.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_3);
    }

    /// <summary>
    /// Scores the third question and shows the fourth, saving the answer at index 3 and checking it
    /// against d1_3a.
    /// </summary>
    internal static void buttonclicked_d1_3()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)3d);
        // The expected value here is 3, computed as 9 / 3 in buttonclicked_d_m1.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_3a))
        {
            // A match raises score by one, adding to the points from the first two questions.
            score = score + (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // The fourth question, d1_4, is drawn; its expected answer d1_4a is 12 / 3 = 4.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_4);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // After question 3 is scored, the next click is handed to buttonclicked_d1_4.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_4);
    }

    /// <summary>
    /// Scores the fourth question and shows the fifth. It saves the answer at index 4, checks it
    /// against d1_4a and hands the next click to buttonclicked_d1_5.
    /// </summary>
    internal static void buttonclicked_d1_4()
    {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
        answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
        array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)4d);
        // The expected answer here is 4, so typing 4 adds a point.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_4a))
        {
            // The running score grows by one, so four right answers so far give a score of 4.
            score = score + (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
        button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"next", (Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)350d);
        textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)250d, (Microsoft.SmallBasic.Library.Primitive)280d);
        Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)45d);
        Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)80d);
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)10d, (Microsoft.SmallBasic.Library.Primitive)"Answer the following:");
        // The fifth question, d1_5, is drawn; its expected answer 6 / 3 = 2 is held in d1_5a.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)270d, (Microsoft.SmallBasic.Library.Primitive)30d, d1_5);
        workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)470d, (Microsoft.SmallBasic.Library.Primitive)0d);
        Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)150d, (Microsoft.SmallBasic.Library.Primitive)440d);
        // After question 4 is scored, the next click goes to buttonclicked_d1_5.
        Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(buttonclicked_d1_5);
    }
}
