/*
 * Steps through a fixed run of two-digit multiplication questions, one handler per click of the
 * Next button. Each handler grades the entry typed for the question that the previous handler
 * drew, and stores that entry in the shared array under its question number. It then clears the
 * window, draws the next question with a fresh answer box, Next button and working-out box, and
 * registers the following handler on ButtonClicked. The globals textbox_m1, answer_m, array and
 * score carry state between steps, so the handlers must fire in this order: each one reads the box
 * that the step before it created.
 */
using Microsoft.SmallBasic.Library;

internal sealed partial class _SmallBasicProgram
{
    internal static void buttonclicked_m2_2()
    {
        Sound.PlayClick();
        // The entry must be read before GraphicsWindow.Clear below removes the controls, this text
        // box among them; the box created afterwards starts empty.
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // Records the raw entry, right or wrong, under key 2. SetArrayValue returns the updated
        // array, so the result has to be assigned back to array or the entry is lost.
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)2));
        // The entry is checked against the product for the question drawn by the previous step.
        // score rises by one only on a match; a blank or wrong entry leaves it unchanged.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"1144")))) {
            score += ((Primitive)1);
        }
        // Clearing wipes both the drawn question text and every control, which is why all of them
        // are rebuilt below.
        GraphicsWindow.Clear();
        // The new controls overwrite the same globals, so the next handler reads the box made here
        // rather than the one just cleared.
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"38 x 23"));
        // The working-out box sits beside the question as scratch space; no handler here reads its
        // text, and only textbox_m1 is graded.
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        // Registers the handler that grades the question drawn above: buttonclicked_m2_3 compares
        // the entry with 874, which is 38 x 23.
        Controls.ButtonClicked += buttonclicked_m2_3;
    }
    
    internal static void buttonclicked_m2_3()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // Key 3 holds the entry for 38 x 23, so the key matches the question's position in the
        // run.
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)3));
        // 874 = 38 x 23, the question drawn by buttonclicked_m2_2.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"874")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // The trailing space only changes the drawn text. Grading in buttonclicked_m2_4 compares
        // the entry with 3139, which is 73 x 43.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"73 x 43 "));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_4;
    }
    
    internal static void buttonclicked_m2_4()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)4));
        // 3139 = 73 x 43, so an entry of 3139 adds one to score.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"3139")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // buttonclicked_m2_5 grades this question against 5248, which is 82 x 64.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"82 x 64"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_5;
    }
    
    internal static void buttonclicked_m2_5()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)5));
        // 5248 = 82 x 64, the question drawn by the previous step.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"5248")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // The next handler expects 2765 for this question, since 35 x 79 = 2765.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"35 x 79"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_6;
    }
    
    internal static void buttonclicked_m2_6()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // Key 6 stores the entry for 35 x 79 even when it doesn't match.
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)6));
        // 2765 = 35 x 79.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"2765")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // buttonclicked_m2_7 grades this question against 975, which is 15 x 65.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"15 x 65"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_7;
    }
    
    internal static void buttonclicked_m2_7()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)7));
        // 975 = 15 x 65, drawn by buttonclicked_m2_6.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"975")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // buttonclicked_m2_8 expects 473 for this question, since 11 x 43 = 473.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"11 x 43"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_8;
    }
    
    internal static void buttonclicked_m2_8()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)8));
        // 473 = 11 x 43.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"473")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // buttonclicked_m2_9 grades this question against 2211, which is 67 x 33.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"67 x 33"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        Controls.ButtonClicked += buttonclicked_m2_9;
    }
    
    internal static void buttonclicked_m2_9()
    {
        Sound.PlayClick();
        answer_m = Controls.GetTextBoxText(textbox_m1);
        // After this step, the handlers here have stored entries in array under keys 2 through 9,
        // one per question graded.
        array = Primitive.SetArrayValue(answer_m, array, ((Primitive)9));
        // 2211 = 67 x 33, the last product graded in this file.
        if (Primitive.ConvertToBoolean((answer_m == ((Primitive)"2211")))) {
            score += ((Primitive)1);
        }
        GraphicsWindow.Clear();
        button_m1 = Controls.AddButton(((Primitive)"next"), ((Primitive)250), ((Primitive)350));
        textbox_m1 = Controls.AddTextBox(((Primitive)250), ((Primitive)280));
        Controls.SetSize(textbox_m1, ((Primitive)80), ((Primitive)45));
        Controls.SetSize(button_m1, ((Primitive)80), ((Primitive)80));
        GraphicsWindow.DrawText(((Primitive)200), ((Primitive)10), ((Primitive)"Answer the following:"));
        // The entry for 89 x 75 is read by buttonclicked_m2_10, which is registered just below.
        GraphicsWindow.DrawText(((Primitive)270), ((Primitive)30), ((Primitive)"89 x 75"));
        workingoutblock = Controls.AddMultiLineTextBox(((Primitive)470), ((Primitive)0));
        Controls.SetSize(workingoutblock, ((Primitive)150), ((Primitive)440));
        // Registering the next handler is the last step, after the controls it will read already
        // exist.
        Controls.ButtonClicked += buttonclicked_m2_10;
    }
}
