 /*
  * Runs a Small Basic arithmetic quiz. A start screen offers Multiplication or Division, the
  * Multiplication screen offers three tests, and test 1 shows one multiplication question per
  * screen. Navigation is a chain of click handlers: each screen draws itself and then attaches the
  * handler for its own next click, so progress lives in which handler is current rather than in a
  * counter. Each question handler reads the typed answer from textbox_m1, files it in array under
  * the question's number, adds to score on a match, and redraws the window for the following
  * question. All state is in static fields shared by every screen.
  */
 using Microsoft.SmallBasic.Library;
 using Microsoft.SmallBasic.Library.Internal;
 
  internal sealed partial class _SmallBasicProgram {



    /// <summary>
    /// These are the subject buttons of the start screen, and buttonclicked_mu tells them apart by
    /// comparing each with Controls.LastClickedButton.
    /// </summary>
    static Primitive button_m;

    static Primitive button_d;

    /// <summary>
    /// This and lineyt hold handles for rectangles 1 pixel wide and 2000 tall, and liner and linel
    /// hold handles for rectangles 2000 wide and 1 tall, all added in _Main with the steelblue pen.
    /// </summary>
    static Primitive lineyb;

    static Primitive lineyt;

    static Primitive liner;

    static Primitive linel;

    static Primitive mousex;

    static Primitive button_mm1;

    static Primitive button_dm1;

    static Primitive button_mm2;

    static Primitive button_mm3;

    /// <summary>
    /// This is the question screen's button, paired with textbox_m1; each question handler replaces
    /// both after clearing the window, so they point at the current screen's controls.
    /// </summary>
    static Primitive button_m1;



    static Primitive workingoutblock;

    static Primitive m3_1;

    static Primitive textbox_m1;

    /// <summary>
    /// This is the text of the most recent answer, read from textbox_m1 before the screen is
    /// cleared.
    /// </summary>
    static Primitive answer_m;

    /// <summary>
    /// Answers are keyed by question number, with 1 for 3 x 6, 2 for 5 x 9 and so on; each
    /// SetArrayValue call returns the updated array, which is stored back here.
    /// </summary>
    static Primitive array;

    /// <summary>
    /// This counts correct answers so far in test 1.
    /// </summary>
    static Primitive score;

    static Primitive percentage;

    static Primitive m3_2;

    static Primitive m3_3;

    static Primitive m3_4;

    static Primitive m3_5;

    static Primitive m3_6;

    static Primitive m3_7;

    static Primitive m3_8;

    static Primitive m3_9;

    static Primitive m3_10;

    static Primitive m3_1a;

    static Primitive m3_2a;

    static Primitive m3_3a;

    static Primitive m3_4a;

    static Primitive m3_5a;

    static Primitive m3_6a;

    static Primitive m3_7a;

    static Primitive m3_8a;

    static Primitive m3_9a;

    static Primitive m3_10a;

    static Primitive congrad;

    static Primitive button_dm2;

    static Primitive button_dm3;

    static Primitive d1_1;

    static Primitive mousenewposyb;

    static Primitive mousey;

    static Primitive d1_2;

    static Primitive d1_3;

    static Primitive d1_4;

    static Primitive d1_5;

    static Primitive d1_6;

    static Primitive d1_7;

    static Primitive d1_8;

    static Primitive d1_9;

    static Primitive d1_10;

    static Primitive d1_1a;

    static Primitive d1_2a;

    static Primitive d1_3a;

    static Primitive d1_4a;

    static Primitive d1_5a;

    static Primitive d1_6a;

    static Primitive d1_7a;

    static Primitive d1_8a;

    static Primitive d1_9a;

    static Primitive d1_10a;

    static Primitive mousenewposyt;

    static Primitive mousenewposxr;

    static Primitive mousenewposxl;

    /// <summary>
    /// The entry point method
    /// </summary>
    static internal void _Main()
    {
      SmallBasicApplication.BeginProgram();
      GraphicsWindow.Show();
      
      GraphicsWindow.FontName = "Adobe song Std L";
      // The buttons go in at x 250, y 90 and y 199 and are then sized 99 by 99, so Multiplication
      // spans y 90 to 189, leaving a 10-pixel gap above Division.
      button_m = Controls.AddButton("Multiplication", 250, 90);
      button_d = Controls.AddButton("Division", 250, 199);
      Controls.SetSize(button_m, 99, 99);
      Controls.SetSize(button_d, 99, 99);
      GraphicsWindow.FontSize = 25;
      GraphicsWindow.DrawText(200, 10, "Choose your subject");
      GraphicsWindow.PenColor = "steelblue";
      // AddRectangle takes width then height, so lineyb and lineyt are vertical strips and liner
      // and linel are horizontal ones.
      lineyb = Shapes.AddRectangle(1, 2000);
      lineyt = Shapes.AddRectangle(1, 2000);
      liner = Shapes.AddRectangle(2000, 1);
      linel = Shapes.AddRectangle(2000, 1);
      // Mouse movement on the start screen goes to mousemovedmainmenu.
      GraphicsWindow.MouseMove+= new SmallBasicCallback(mousemovedmainmenu);
      // ButtonClicked holds one handler, so every "+=" replaces the one before it, and one click
      // runs only the newest handler.
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_mu);
      TextWindow.PauseIfVisible();
      SmallBasicApplication.EndProgram();
    }

    /// <summary>
    /// This runs on every button click. It opens the next screen only when the click came from
    /// one of the two subject buttons; other clicks leave it with nothing to do.
    /// </summary>
    static internal void buttonclicked_mu()
    {
      if (Primitive.ConvertToBoolean(Controls.LastClickedButton == button_m)) 
      {
        // The subject's screen opens on this same click, and it attaches its own handler.
        buttonclicked_m();
      }
      else if (Primitive.ConvertToBoolean(Controls.LastClickedButton == button_d)) 
      {
        buttonclicked_d();
      }

    }

    /// <summary>
    /// This runs from buttonclicked_mu on a Multiplication click. It hides both subject buttons and
    /// clears the window, then draws three 90 by 90 test buttons at y 10, 180 and 345, with each
    /// label at x 110, 10 pixels right of the button's right edge.
    /// </summary>
    static internal void buttonclicked_m()
    {
      Sound.PlayClick();
      Controls.HideControl(button_m);
      Controls.HideControl(button_d);
      GraphicsWindow.Clear();
      button_mm1 = Controls.AddButton("test 1", 10, 10);
      button_mm2 = Controls.AddButton("test 2", 10, 180);
      button_mm3 = Controls.AddButton("test 3", 10, 345);
      Controls.SetSize(button_mm1, 90, 90);
      Controls.SetSize(button_mm2, 90, 90);
      Controls.SetSize(button_mm3, 90, 90);
      GraphicsWindow.DrawText(110, 10, "Simple multiplication Sums");
      GraphicsWindow.DrawText(110, 180, "moderate multiplication Sums");
      GraphicsWindow.DrawText(110, 345, "Advanced Multiplication sums");
      // From here on buttonclicked_mm receives the clicks, so the subject buttons no longer lead
      // anywhere.
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_mm);
    }

    /// <summary>
    /// This follows the same pattern as buttonclicked_mu. The matched test button opens its
    /// level on the same click.
    /// </summary>
    static internal void buttonclicked_mm()
    {
      if (Primitive.ConvertToBoolean(Controls.LastClickedButton == button_mm1)) 
      {
        buttonclicked_mm1();
      }
      else if (Primitive.ConvertToBoolean(Controls.LastClickedButton == button_mm2)) 
      {
        buttonclicked_mm2();
      }
      else if (Primitive.ConvertToBoolean(Controls.LastClickedButton == button_mm3)) 
      {
        buttonclicked_mm3();
      }

    }

    /// <summary>
    /// This opens question 1 of test 1, with the answer box at (250, 280) above the next button at
    /// (250, 350) and the question at (270, 30). It does not reset score or array.
    /// </summary>
    static internal void buttonclicked_mm1()
    {
      Sound.PlayClick();
      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "3 x 6");
      // The next button click, normally on next, is scored as question 1 by buttonclicked_m1_1.
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_1);
    }

    static internal void buttonclicked_m1_1()
    {
      Sound.PlayClick();
      // The text is read before the GraphicsWindow.Clear below, because clearing removes the box
      // it is read from.
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 1);
      // Only text matching "18" scores this question.
      if (Primitive.ConvertToBoolean(answer_m == "18")) 
      {
        // The first question sets score to 1 instead of adding to it, so a correct answer here
        // starts the count at 1, while a wrong one leaves score as it was.
        score = 1;
      }

      // After clearing, the button and box are created again and the fields take the new handles,
      // which the next handler reads.
      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "5 x 9");
      // Each question handler ends by attaching the next one, so the screen for question n is
      // scored by buttonclicked_m1_n.
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_2);
    }

    static internal void buttonclicked_m1_2()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      // As a worked trace, answers 18, 40 and 24 to the first three questions give score 1, then
      // still 1, then 2, with array holding "18", "40" and "24" at indices 1, 2 and 3.
      array = Primitive.SetArrayValue(answer_m, array, 2);
      if (Primitive.ConvertToBoolean(answer_m == "45")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "8 x 3");
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_3);
    }

    static internal void buttonclicked_m1_3()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 3);
      if (Primitive.ConvertToBoolean(answer_m == "24")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "9 x 4");
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_4);
    }

    static internal void buttonclicked_m1_4()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 4);
      if (Primitive.ConvertToBoolean(answer_m == "36")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "7 x 4");
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_5);
    }

    static internal void buttonclicked_m1_5()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 5);
      if (Primitive.ConvertToBoolean(answer_m == "28")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "9 x 6");
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_6);
    }

    static internal void buttonclicked_m1_6()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 6);
      if (Primitive.ConvertToBoolean(answer_m == "54")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      // 12 x 12 needs a three-digit answer, 144, typed into the same 80-pixel-wide box.
      GraphicsWindow.DrawText(270, 30, "12 x 12");
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_7);
    }

    static internal void buttonclicked_m1_7()
    {
      Sound.PlayClick();
      answer_m = Controls.GetTextBoxText(textbox_m1);
      array = Primitive.SetArrayValue(answer_m, array, 7);
      if (Primitive.ConvertToBoolean(answer_m == "144")) 
      {
        score = score + 1;
      }

      GraphicsWindow.Clear();
      button_m1 = Controls.AddButton("next", 250, 350);
      textbox_m1 = Controls.AddTextBox(250, 280);
      Controls.SetSize(textbox_m1, 80, 45);
      Controls.SetSize(button_m1, 80, 80);
      GraphicsWindow.DrawText(200, 10, "Answer the following:");
      GraphicsWindow.DrawText(270, 30, "4 x 5");
      // The chain moves on to the handler that scores 4 x 5, which repeats the same read, store,
      // score and redraw steps.
      Controls.ButtonClicked+= new SmallBasicCallback(buttonclicked_m1_8);
    }
  }
