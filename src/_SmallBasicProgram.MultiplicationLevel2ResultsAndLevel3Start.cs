/*
 * Runs the end of the level 2 multiplication quiz and the start of level 3 as a chain of
 * button-click handlers, each reached by hooking the next handler onto Controls.ButtonClicked.
 * Shared static fields carry state between clicks: textbox_m1 holds the answer box, array collects
 * each typed answer by question number, and score counts correct ones. The last level 2 handler
 * scores question 10, turns score into a percentage and draws a results table with one of two exit
 * handlers. The level 3 entry fills the question and answer fields, shows the first question, then
 * hands each answer to the next step.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void buttonclicked_m2_10()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // The raw text is kept at slot 10 whether right or wrong, so the results table can echo it
        // beside the question.
        array = Primitive.SetArrayValue(answer_m, array, (Primitive)10d);
        // The typed text is compared with the literal answer to 89 x 75, so surrounding spaces or
        // other formatting would count as wrong.
        if (Primitive.ConvertToBoolean(answer_m == (Primitive)"6675"))
        {
            score += (Primitive)1d;
        }
        // With ten questions each worth one point, the percentage is a multiple of 10. For
        // example, 7 correct gives 7 / 10 * 100 = 70.
        percentage = score / (Primitive)10d * (Primitive)100d;
        // Scores of 5 or more (50 and up) take this branch, and 4 or fewer take the else branch.
        // An exact 49 would match neither, but a multiple of 10 never equals 49.
        if (Primitive.ConvertToBoolean((percentage > (Primitive)49d)))
        {
            GraphicsWindow.Clear();
            GraphicsWindow.DrawText((Primitive)180d, (Primitive)10d, (Primitive)"CONGRADULATIONS!");
            GraphicsWindow.DrawText((Primitive)230d, (Primitive)30d, (Primitive)"Your percentage");
            GraphicsWindow.DrawText((Primitive)240d, (Primitive)50d, percentage);
            // Slots 1 to 10 of array are listed down the left column, 20 pixels apart, starting at
            // y = 140. Each row lines up with the question and memorandum answer drawn at the same
            // y further right.
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)140d, Primitive.GetArrayValue(array, (Primitive)1d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)160d, Primitive.GetArrayValue(array, (Primitive)2d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)180d, Primitive.GetArrayValue(array, (Primitive)3d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)200d, Primitive.GetArrayValue(array, (Primitive)4d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)220d, Primitive.GetArrayValue(array, (Primitive)5d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)240d, Primitive.GetArrayValue(array, (Primitive)6d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)260d, Primitive.GetArrayValue(array, (Primitive)7d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)280d, Primitive.GetArrayValue(array, (Primitive)8d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)300d, Primitive.GetArrayValue(array, (Primitive)9d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)320d, Primitive.GetArrayValue(array, (Primitive)10d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)100d, (Primitive)"Your Answers:");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)100d, (Primitive)"The Questions:");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)140d, (Primitive)"34 x 44");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)160d, (Primitive)"52 x 22");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)180d, (Primitive)"38 x 23");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)200d, (Primitive)"73 x 43");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)220d, (Primitive)"82 x 64");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)240d, (Primitive)"35 x 79");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)260d, (Primitive)"15 x 65");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)280d, (Primitive)"11 x 43");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)300d, (Primitive)"67 x 33");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)320d, (Primitive)"89 x 75");
            // The memorandum column holds fixed literals, one per question row. For example, the
            // row at y = 140 pairs 34 x 44 with 1496.
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)100d, (Primitive)"Memorandum Answers:");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)140d, (Primitive)"1496");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)160d, (Primitive)"1144");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)180d, (Primitive)"874");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)200d, (Primitive)"3139");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)220d, (Primitive)"5248");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)240d, (Primitive)"2765");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)260d, (Primitive)"975");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)280d, (Primitive)"473");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)300d, (Primitive)"2211");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)320d, (Primitive)"6675");
            // A Done button is added, and its click goes to exitbuttonm2, which ends the program
            // after the click sound.
            Controls.AddButton((Primitive)"Done", (Primitive)550d, (Primitive)370d);
            Controls.ButtonClicked += new SmallBasicCallback(exitbuttonm2);
        }
        else if (Primitive.ConvertToBoolean((percentage < (Primitive)49d)))
        {
            GraphicsWindow.Clear();
            GraphicsWindow.DrawText((Primitive)180d, (Primitive)10d, (Primitive)"OoooOps!  ");
            GraphicsWindow.DrawText((Primitive)230d, (Primitive)30d, (Primitive)"Your percentage");
            GraphicsWindow.DrawText((Primitive)240d, (Primitive)50d, percentage);
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)140d, Primitive.GetArrayValue(array, (Primitive)1d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)160d, Primitive.GetArrayValue(array, (Primitive)2d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)180d, Primitive.GetArrayValue(array, (Primitive)3d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)200d, Primitive.GetArrayValue(array, (Primitive)4d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)220d, Primitive.GetArrayValue(array, (Primitive)5d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)240d, Primitive.GetArrayValue(array, (Primitive)6d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)260d, Primitive.GetArrayValue(array, (Primitive)7d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)280d, Primitive.GetArrayValue(array, (Primitive)8d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)300d, Primitive.GetArrayValue(array, (Primitive)9d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)320d, Primitive.GetArrayValue(array, (Primitive)10d));
            GraphicsWindow.DrawText((Primitive)10d, (Primitive)100d, (Primitive)"Your Answers:");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)100d, (Primitive)"The Questions:");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)140d, (Primitive)"34 x 44");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)160d, (Primitive)"52 x 22");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)180d, (Primitive)"38 x 23");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)200d, (Primitive)"73 x 43");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)220d, (Primitive)"82 x 64");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)240d, (Primitive)"35 x 79");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)260d, (Primitive)"15 x 65");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)280d, (Primitive)"11 x 43");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)300d, (Primitive)"67 x 33");
            GraphicsWindow.DrawText((Primitive)200d, (Primitive)320d, (Primitive)"89 x 75");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)100d, (Primitive)"Memorandum Answers:");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)140d, (Primitive)"1496");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)160d, (Primitive)"1144");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)180d, (Primitive)"874");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)200d, (Primitive)"3139");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)220d, (Primitive)"5248");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)240d, (Primitive)"2765");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)260d, (Primitive)"975");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)280d, (Primitive)"473");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)300d, (Primitive)"2211");
            GraphicsWindow.DrawText((Primitive)380d, (Primitive)320d, (Primitive)"6675");
            Controls.AddButton((Primitive)"Done", (Primitive)550d, (Primitive)370d);
            // Pairs the Done button with exitbuttonm rather than exitbuttonm2. Both handlers end
            // the program the same way.
            Controls.ButtonClicked += new SmallBasicCallback(exitbuttonm);
        }
    }

    internal static void exitbuttonm()
    {
        // Waits for the click sound to finish, so it is heard before Program.End closes the
        // window.
        Sound.PlayClickAndWait();
        Program.End();
    }

    internal static void exitbuttonm2()
    {
        Sound.PlayClickAndWait();
        Program.End();
    }

    /// <summary>
    /// Sets up level 3 by storing all ten question strings and their products in fields. Later
    /// handlers read these fields when they draw the next prompt and check an answer.
    /// </summary>
    internal static void buttonclicked_mm3()
    {
        m3_1 = "657 x 621";
        // Several question strings carry a trailing space. These strings are only drawn, never
        // compared, so the space does not affect scoring.
        m3_2 = "562 x 721 ";
        m3_3 = "521 x 301 ";
        m3_4 = "253 x 915 ";
        m3_5 = "623 x 254 ";
        m3_6 = "523 x 623 ";
        m3_7 = "721 x 963 ";
        m3_8 = "201 x 103 ";
        m3_9 = "369 x 147 ";
        m3_10 = "189 x 999";
        // The expected answers are computed products, not literals. For example, 657 x 621 gives
        // 394200 + 13797 = 407997.
        m3_1a = 657d * 621d;
        m3_2a = 562d * 721d;
        m3_3a = 521d * 301d;
        m3_4a = 253d * 915d;
        m3_5a = 623d * 254d;
        m3_6a = 523d * 623d;
        m3_7a = 721d * 963d;
        m3_8a = 201d * 103d;
        m3_9a = 369d * 147d;
        m3_10a = 189d * 999d;
        Sound.PlayClick();
        // The window is cleared, and then the next button, answer box and working-out box are
        // created again. textbox_m1 and button_m1 are reassigned so later handlers read the new
        // controls.
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton((Primitive)"next", (Primitive)250d, (Primitive)350d);
        textbox_m1 = Controls.AddTextBox((Primitive)250d, (Primitive)280d);
        Controls.SetSize(textbox_m1, (Primitive)80d, (Primitive)45d);
        Controls.SetSize(button_m1, (Primitive)80d, (Primitive)80d);
        GraphicsWindow.DrawText((Primitive)200d, (Primitive)10d, (Primitive)"Answer the following:");
        GraphicsWindow.DrawText((Primitive)270d, (Primitive)30d, m3_1);
        // The multi-line box on the right is a scratch area. Its text is never read, and it is
        // recreated on each question screen.
        workingoutblock = Controls.AddMultiLineTextBox((Primitive)470d, (Primitive)0d);
        Controls.SetSize(workingoutblock, (Primitive)150d, (Primitive)440d);
        // Hooks buttonclicked_m3_1 to the click event, so pressing next scores question 1 and
        // moves on to question 2.
        Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_m3_1);
    }

    internal static void buttonclicked_m3_1()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // The answer is stored at slot 1, overwriting the level 2 answer kept there. array is
        // shared across levels.
        array = Primitive.SetArrayValue(answer_m, array, (Primitive)1d);
        // Compares the typed text with the computed number m3_1a, for example 407997 for the first
        // question.
        if (Primitive.ConvertToBoolean(answer_m == m3_1a))
        {
            // score is assigned 1 instead of incremented. A correct first answer starts the level
            // 3 tally at 1, while a wrong one leaves score at whatever value it already held.
            score = (Primitive)1d;
        }

        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton((Primitive)"next", (Primitive)250d, (Primitive)350d);
        textbox_m1 = Controls.AddTextBox((Primitive)250d, (Primitive)280d);
        Controls.SetSize(textbox_m1, (Primitive)80d, (Primitive)45d);
        Controls.SetSize(button_m1, (Primitive)80d, (Primitive)80d);
        GraphicsWindow.DrawText((Primitive)200d, (Primitive)10d, (Primitive)"Answer the following:");
        GraphicsWindow.DrawText((Primitive)270d, (Primitive)30d, m3_2);
        workingoutblock = Controls.AddMultiLineTextBox((Primitive)470d, (Primitive)0d);
        Controls.SetSize(workingoutblock, (Primitive)150d, (Primitive)440d);
        // Chains to buttonclicked_m3_2, which follows the same pattern for question 2 with slot 2
        // and m3_2a.
        Controls.ButtonClicked += new SmallBasicCallback(buttonclicked_m3_2);
    }
}
