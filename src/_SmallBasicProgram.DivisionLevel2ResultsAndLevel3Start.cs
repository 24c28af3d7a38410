/*
 * Runs the last question of one ten-question division round and the first questions of the next
 * round, one screen per click. Each click handler reads the answer in textbox_m1 and stores it in
 * array under the question's number. It adds to score when the answer matches the precomputed
 * quotient, clears the window, draws the next question with a new text box, next button and
 * working-out box, and registers the handler for the following question. buttonclicked_d2_10
 * instead turns score into a percentage, draws a review table of answers, questions and memorandum
 * answers, and wires a Done button to exitbuttond2. buttonclicked_d_m3 loads a new question set
 * into the shared d1_* fields before the chain from buttonclicked_d3_1 onward uses them.
 */
using Microsoft.SmallBasic.Library;




internal sealed partial class _SmallBasicProgram
{
	/// <summary>
	/// Grades the tenth answer of the round, then replaces the question screen with the result
	/// screen; it has to run last because the review table reads all ten array slots and all d1_*
	/// fields.
	/// </summary>
	static internal void buttonclicked_d2_10()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		// The text box is read before GraphicsWindow.Clear below, while textbox_m1 still refers to
		// the box the tenth question was answered in.
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 10 of array holds this answer so the review table can print it on the row of the
		// tenth question.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(10d));
		// The typed text has to equal the computed quotient, 88 / 4 = 22, for the answer to
		// count.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_10a))
		{
			// Each correct answer in the round adds 1, so score holds the round's total for the
			// percentage below.
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		// With ten questions, score / 10 * 100 gives the percentage: 7 correct gives 7 / 10 * 100
		// = 70.
		percentage = score / (Microsoft.SmallBasic.Library.Primitive)(10d) * (Microsoft.SmallBasic.Library.Primitive)(100d);
		// Pass mark is any percentage above 49, so 5 correct (50) passes and 4 correct (40) does
		// not.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(percentage > (Microsoft.SmallBasic.Library.Primitive)(49d)))
		{
			congrad = (Microsoft.SmallBasic.Library.Primitive)(1d);
		}
		 else 
		{
			congrad = (Microsoft.SmallBasic.Library.Primitive)(0d);
		}
		// The question screen is wiped before the result is drawn.
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		// Only the heading differs between the two branches; both draw "Your percentage" and the
		// number at the same spots.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)(0d)))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(180d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("OoooOps!  "));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(230d), (Microsoft.SmallBasic.Library.Primitive)(30d), (Microsoft.SmallBasic.Library.Primitive)("Your percentage"));
			// The percentage is drawn as the bare number, for example 70, with no percent sign.
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(240d), (Microsoft.SmallBasic.Library.Primitive)(50d), percentage);
		}
		 else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(congrad == (Microsoft.SmallBasic.Library.Primitive)(1d)))
		{
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(180d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("CONGRADULATIONS!"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(230d), (Microsoft.SmallBasic.Library.Primitive)(30d), (Microsoft.SmallBasic.Library.Primitive)("Your percentage"));
			Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(240d), (Microsoft.SmallBasic.Library.Primitive)(50d), percentage);
		}
		// Column 1 at x = 10 lists the stored answers from array slots 1 to 10, one row every 20
		// pixels from y = 140 (slot 1) to y = 320 (slot 10).
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(140d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(1d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(160d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(2d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(180d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(3d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(200d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(4d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(220d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(5d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(240d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(6d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(260d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(7d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(280d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(8d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(300d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(9d)));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(320d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(array, (Microsoft.SmallBasic.Library.Primitive)(10d)));
		// Column headings sit on y = 100, above the first row at y = 140.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)(100d), (Microsoft.SmallBasic.Library.Primitive)("Your Answers:"));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(100d), (Microsoft.SmallBasic.Library.Primitive)("The Questions:"));
		// Column 2 at x = 200 shows whatever question strings d1_1 to d1_10 hold when this runs,
		// lined up row by row with the answers.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(140d), d1_1);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(160d), d1_2);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(180d), d1_3);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(200d), d1_4);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(220d), d1_5);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(240d), d1_6);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(260d), d1_7);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(280d), d1_8);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(300d), d1_9);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(320d), d1_10);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(100d), (Microsoft.SmallBasic.Library.Primitive)("Memorandum Answers:"));
		// Column 3 at x = 380 shows the quotients in d1_1a to d1_10a, the same values the answers
		// were checked against.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(140d), d1_1a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(160d), d1_2a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(180d), d1_3a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(200d), d1_4a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(220d), d1_5a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(240d), d1_6a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(260d), d1_7a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(280d), d1_8a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(300d), d1_9a);
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(380d), (Microsoft.SmallBasic.Library.Primitive)(320d), d1_10a);
		// The Done button at (550, 370) is the only control added to the result screen.
		Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("Done"), (Microsoft.SmallBasic.Library.Primitive)(550d), (Microsoft.SmallBasic.Library.Primitive)(370d));
		// Registers exitbuttond2 for ButtonClicked, so a click on Done ends the program.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += exitbuttond2;
	}
	
	
	/// <summary>
	/// Ends the whole program; it is the ButtonClicked handler set up for the Done button of the
	/// result screen.
	/// </summary>
	static internal void exitbuttond2()
	{
		Microsoft.SmallBasic.Library.Program.End();
	}
	
	
	/// <summary>
	/// Starts the next question set: it overwrites the shared d1_* question strings and d1_*a
	/// answers, then shows the first question. It does not touch score or array; the d3 handlers
	/// write into those as each question is graded.
	/// </summary>
	static internal void buttonclicked_d_m3()
	{
		// The question strings are display text only; the % sign marks division here, and the
		// extra spaces line the numbers up when drawn.
		d1_1 = (Microsoft.SmallBasic.Library.Primitive)("825   % 33");
		d1_2 = (Microsoft.SmallBasic.Library.Primitive)("275   % 11");
		d1_3 = (Microsoft.SmallBasic.Library.Primitive)("363   % 33");
		d1_4 = (Microsoft.SmallBasic.Library.Primitive)("369   % 9");
		d1_5 = (Microsoft.SmallBasic.Library.Primitive)("132   % 4");
		d1_6 = (Microsoft.SmallBasic.Library.Primitive)("176   % 2");
		d1_7 = (Microsoft.SmallBasic.Library.Primitive)("222   % 2");
		d1_8 = (Microsoft.SmallBasic.Library.Primitive)("792   % 66");
		d1_9 = (Microsoft.SmallBasic.Library.Primitive)("1386  % 22");
		d1_10 = (Microsoft.SmallBasic.Library.Primitive)("14528 % 454");
		// Each answer is computed from the same two numbers as its string above, so a question
		// must be edited in step with its answer: 825 / 33 = 25.
		d1_1a = ((Microsoft.SmallBasic.Library.Primitive)825d / (Microsoft.SmallBasic.Library.Primitive)33d);
		d1_2a = ((Microsoft.SmallBasic.Library.Primitive)275d / (Microsoft.SmallBasic.Library.Primitive)11d);
		d1_3a = ((Microsoft.SmallBasic.Library.Primitive)363d / (Microsoft.SmallBasic.Library.Primitive)33d);
		// 369 / 9 = 41; every pair in this set divides exactly (25, 25, 11, 41, 33, 88, 111, 12,
		// 63, 32), so each expected answer is a whole number the user can type.
		d1_4a = ((Microsoft.SmallBasic.Library.Primitive)369d / (Microsoft.SmallBasic.Library.Primitive)9d);
		d1_5a = ((Microsoft.SmallBasic.Library.Primitive)132d / (Microsoft.SmallBasic.Library.Primitive)4d);
		d1_6a = ((Microsoft.SmallBasic.Library.Primitive)176d / (Microsoft.SmallBasic.Library.Primitive)2d);
		d1_7a = ((Microsoft.SmallBasic.Library.Primitive)222d / (Microsoft.SmallBasic.Library.Primitive)2d);
		d1_8a = ((Microsoft.SmallBasic.Library.Primitive)792d / (Microsoft.SmallBasic.Library.Primitive)66d);
		d1_9a = ((Microsoft.SmallBasic.Library.Primitive)1386d / (Microsoft.SmallBasic.Library.Primitive)22d);
		// 14528 / 454 = 32, the largest dividend in the set.
		d1_10a = ((Microsoft.SmallBasic.Library.Primitive)14528d / (Microsoft.SmallBasic.Library.Primitive)454d);
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		// The next button at (250, 350) is sized to 80 by 80 below; button_m1 is given a new
		// button on every question screen.
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		// textbox_m1 must refer to this box when the next handler runs, because that handler reads
		// its text before building its own screen.
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		// Only the first question, d1_1, is drawn here; each later handler draws the next string
		// in turn.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_1);
		// The multi-line box at the right edge (x = 470, 150 by 440) gives room for working out;
		// none of these handlers reads its text, and a new one is created on each screen.
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_1 for ButtonClicked, which grades question 1 on the next
		// click.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_1;
	}
	
	
	/// <summary>
	/// Grades question 1 of this set and shows question 2; the screen it builds has the same layout
	/// as buttonclicked_d_m3's, with only the question string changed.
	/// </summary>
	static internal void buttonclicked_d3_1()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 1 of array is overwritten with this set's first answer.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(1d));
		// Typing 25 matches d1_1a, since 825 / 33 = 25.
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_1a))
		{
			score = (Microsoft.SmallBasic.Library.Primitive)(1d);
		}
		// Everything from here builds question 2's screen with the same steps as in
		// buttonclicked_d_m3.
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_2);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_2 for ButtonClicked, so the next click grades question 2.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_2;
	}
	
	
	/// <summary>
	/// Grades question 2 (275 / 11 = 25) and shows question 3; from this handler on, a correct
	/// answer adds 1 to the running score.
	/// </summary>
	static internal void buttonclicked_d3_2()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 2 of array keeps the answer for question 2.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(2d));
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_2a))
		{
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		// d1_3 is the string for 363 divided by 33, whose expected answer is 11.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_3);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_3 for ButtonClicked to grade question 3.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_3;
	}
	
	
	/// <summary>
	/// Grades question 3 against d1_3a (11) and shows question 4.
	/// </summary>
	static internal void buttonclicked_d3_3()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 3 of array keeps the answer for question 3.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(3d));
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_3a))
		{
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		// d1_4 is the string for 369 divided by 9, expected answer 41.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_4);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_4 for ButtonClicked to grade question 4.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_4;
	}
	
	
	/// <summary>
	/// Grades question 4 against d1_4a (41) and shows question 5.
	/// </summary>
	static internal void buttonclicked_d3_4()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 4 of array keeps the answer for question 4.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(4d));
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_4a))
		{
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		// d1_5 is the string for 132 divided by 4, expected answer 33.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_5);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_5 for ButtonClicked to grade question 5.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_5;
	}
	
	
	/// <summary>
	/// Grades question 5 against d1_5a (33) and shows question 6.
	/// </summary>
	static internal void buttonclicked_d3_5()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 5 of array keeps the answer for question 5.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(5d));
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_5a))
		{
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		// d1_6 is the string for 176 divided by 2, expected answer 88.
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_6);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_6 for ButtonClicked to grade question 6.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_6;
	}
	
	
	/// <summary>
	/// Grades question 6 against d1_6a (88) and shows question 7, the string for 222 divided by 2,
	/// with expected answer 111.
	/// </summary>
	static internal void buttonclicked_d3_6()
	{
		Microsoft.SmallBasic.Library.Sound.PlayClick();
		answer_m = Microsoft.SmallBasic.Library.Controls.GetTextBoxText(textbox_m1);
		// Slot 6 of array keeps the answer for question 6.
		array = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(answer_m, array, (Microsoft.SmallBasic.Library.Primitive)(6d));
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer_m == d1_6a))
		{
			score = score + ((Microsoft.SmallBasic.Library.Primitive)1d);
		}
		Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
		button_m1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)("next"), (Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(350d));
		textbox_m1 = Microsoft.SmallBasic.Library.Controls.AddTextBox((Microsoft.SmallBasic.Library.Primitive)(250d), (Microsoft.SmallBasic.Library.Primitive)(280d));
		Microsoft.SmallBasic.Library.Controls.SetSize(textbox_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(45d));
		Microsoft.SmallBasic.Library.Controls.SetSize(button_m1, (Microsoft.SmallBasic.Library.Primitive)(80d), (Microsoft.SmallBasic.Library.Primitive)(80d));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(200d), (Microsoft.SmallBasic.Library.Primitive)(10d), (Microsoft.SmallBasic.Library.Primitive)("Answer the following:"));
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)(270d), (Microsoft.SmallBasic.Library.Primitive)(30d), d1_7);
		workingoutblock = Microsoft.SmallBasic.Library.Controls.AddMultiLineTextBox((Microsoft.SmallBasic.Library.Primitive)(470d), (Microsoft.SmallBasic.Library.Primitive)(0d));
		Microsoft.SmallBasic.Library.Controls.SetSize(workingoutblock, (Microsoft.SmallBasic.Library.Primitive)(150d), (Microsoft.SmallBasic.Library.Primitive)(440d));
		// Registers buttonclicked_d3_7 for ButtonClicked, so question 7 is graded on the next
		// click.
		Microsoft.SmallBasic.Library.Controls.ButtonClicked += buttonclicked_d3_7;
	}
	
	
}
