/*
 * Stores user-defined bingo and jackpot patterns, the window settings and the card selection in
 * BingoGames.HBG, restores a game in progress from BingoRecover.hbu, counts completed lines on a
 * card code and speaks canned chat messages. A pattern code has 26 characters: one 0/1 per square,
 * read from the DarkGray back colour of UserLabelArray[1..25] for the bingo pattern or [26..50]
 * for the jackpot pattern, then a twisted flag. GameNames and GameCodes are parallel arrays in
 * which a null name marks a free slot. Saving a game fills a slot and deleting one nulls it, each
 * followed by SaveGames, while ReFreshGames rebuilds both combo boxes from the arrays. LoadGames
 * reads the file back in the exact line order SaveGames writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the marked squares of the bingo pattern under a name the user types, either as a
        /// new game or as an update of a stored one.
        /// </summary>
        private void MI_SaveBingoGame_Click(System.Object sender, System.EventArgs e)
        {
            int Index;
            int i;
            string NewGameCode;
            string NewGameName = Interaction.InputBox("Please enter the game name", "Add Bingo Game", CB_BingoGame.Text, -1, -1);
            // Built-in game names and "*USER*" are refused. InputBox returns "" on Cancel, which
            // is why an empty answer is skipped without the error message below.
            if ((NewGameName != "") && (Conversions.ToBoolean(HardCodeGame(NewGameName)) == false) && (NewGameName != "*USER*"))
            {
                // Both combo boxes list the same names, and built-in names were excluded above, so
                // a match here is a name held in GameNames. The update path overwrites only its
                // code and keeps the slot.
                if (CB_BingoGame.Items.IndexOf(NewGameName) > -1)
                {
                    if (Interaction.MsgBox("This Game Already exsits, do you wish to Update ?", MsgBoxStyle.YesNo, null) == 
						MsgBoxResult.Yes)
                    {
                        Index = Array.IndexOf(GameNames, NewGameName);
                        NewGameCode = "";
                        // Builds the code one character per square. For example, with squares 1, 7
                        // and 13 DarkGray and the rest not, it gives "1000001000001000000000000",
                        // and the twisted flag then makes it the 26 characters LoadGames cuts back
                        // out.
                        for (i = 1; i <= 25; i++)
                        {
                            if ((UserLabelArray[i].BackColor.ToString() == "Color [DarkGray]"))
                                NewGameCode += "1";
                            else
                                NewGameCode += "0";
                        }
                        if (CB_Twisted.Checked)
                            NewGameCode += "1";
                        else
                            NewGameCode += "0";
                        GameCodes.SetValue(NewGameCode, Index);
                        SaveGames();
                    }
                }
                else
                {
                    // New names go into the first null slot of GameNames, the kind of slot
                    // DeleteGame frees. Code and name are written at the same index so the two
                    // arrays stay parallel.
                    Index = Array.IndexOf(GameNames, null);
                    NewGameCode = "";
                    for (i = 1; i <= 25; i++)
                    {
                        if (UserLabelArray[i].BackColor.ToString() == "Color [DarkGray]")
                            NewGameCode += "1";
                        else
                            NewGameCode += "0";
                    }
                    if (CB_Twisted.Checked)
                        NewGameCode += "1";
                    else
                        NewGameCode += "0";
                    GameCodes.SetValue(NewGameCode, Index);
                    GameNames.SetValue(NewGameName, Index);
                    // Both combos get the name because the bingo and jackpot lists share one set
                    // of games.
                    CB_BingoGame.Items.Add(NewGameName);
                    CB_JPGame.Items.Add(NewGameName);
                    SaveGames();
                }
                // Selecting the saved name makes it the current bingo game.
                Index = CB_BingoGame.Items.IndexOf(NewGameName);
                if (Index > -1)
                    CB_BingoGame.SelectedIndex = Index;
            }
            else
            {
                if (NewGameName != "")
                {
                    Interaction.MsgBox("Error, Unable to add game with that name", MsgBoxStyle.OkOnly, null);
                }
            }

        }

        /// <summary>
        /// Same steps as MI_SaveBingoGame_Click but for the jackpot pattern: it reads
        /// UserLabelArray[26..50] and CB_JPTwisted and selects the result in CB_JPGame. A name
        /// saved here also appears in the bingo combo.
        /// </summary>
        private void MI_SaveJPGame_Click(System.Object sender, System.EventArgs e)
        {
            int Index;
            int i;
            string NewGameCode;
            string NewGameName = Interaction.InputBox("Please enter the game name", "Add Bingo Game", CB_JPGame.Text, -1, -1);
            if ((NewGameName != "") && (Conversions.ToBoolean(HardCodeGame(NewGameName)) == false) && (NewGameName != "*USER*"))
            {
                // CB_BingoGame is searched here too; since both combos hold the same names, the
                // outcome matches a search of CB_JPGame.
                if (CB_BingoGame.Items.IndexOf(NewGameName) > -1)
                {
                    if (Interaction.MsgBox("This Game Already exsits, do you wish to Update ?", MsgBoxStyle.YesNo, null) == 
						MsgBoxResult.Yes)
                    {
                        Index = Array.IndexOf(GameNames, NewGameName);
                        NewGameCode = "";
                        for (i = 26; i <= 50; i++)
                        {
                            if (UserLabelArray[i].BackColor.ToString() == "Color [DarkGray]")
                                NewGameCode += "1";
                            else
                                NewGameCode += "0";
                        }
                        if (CB_JPTwisted.Checked)
                            NewGameCode += "1";
                        else
                            NewGameCode += "0";
                        GameCodes.SetValue(NewGameCode, Index);
                        SaveGames();
                    }
                }
                else
                {
                    Index = Array.IndexOf(GameNames, null);
                    NewGameCode = "";
                    for (i = 26; i <= 50; i++)
                    {
                        if (UserLabelArray[i].BackColor.ToString() == "Color [DarkGray]")
                            NewGameCode += "1";
                        else
                            NewGameCode += "0";
                    }
                    if (CB_JPTwisted.Checked)
                        NewGameCode += "1";
                    else
                        NewGameCode += "0";
                    GameCodes.SetValue(NewGameCode, Index);
                    GameNames.SetValue(NewGameName, Index);
                    CB_BingoGame.Items.Add(NewGameName);
                    CB_JPGame.Items.Add(NewGameName);
                    SaveGames();
                }
                Index = CB_JPGame.Items.IndexOf(NewGameName);
                if (Index > -1)
                    CB_JPGame.SelectedIndex = Index;
            }
            else
            {
                if (NewGameName != "")
                {
                    Interaction.MsgBox("Error, Unable to add game with that name", MsgBoxStyle.OkOnly, null);
                }
            }

        }

        /// <summary>
        /// Rewrites the whole settings file through RTB_Temp, one line per setting in the order
        /// LoadGames expects: NumericUpDown1's value, "On Top = ...", "MultiCall = ...", "ShowAll =
        /// ...", the card-selection digits, then one "code - name" line per stored game. The object
        /// return value is always null.
        /// </summary>
        private object SaveGames()
        {
            int i;

            RTB_Temp.Clear();
            RTB_Temp.AppendText(NumericUpDown1.Value.ToString());
            RTB_Temp.AppendText("\r\n");
            if (CB_AlwaysOnTop.Checked)
                RTB_Temp.AppendText("On Top = True");
            else
                RTB_Temp.AppendText("On Top = False");
            RTB_Temp.AppendText("\r\n");
            // An indeterminate CheckBox1 is written as False.
            if (CheckBox1.Checked && CheckBox1.CheckState != CheckState.Indeterminate)
                RTB_Temp.AppendText("MultiCall = True");
            else
                RTB_Temp.AppendText("MultiCall = False");
            RTB_Temp.AppendText("\r\n");
            // The button reads "Show" while the wider part of the form is hidden, so that state is
            // saved as ShowAll = False.
            if (Button_ShowHide.Text == "Show")
                RTB_Temp.AppendText("ShowAll = False");
            else
                RTB_Temp.AppendText("ShowAll = True");
            RTB_Temp.AppendText("\r\n");

            // Card selection
            for (i = 1; i <= CBCardArray.Length - 1; i++)
            {
                // CBCardArray is used from index 1, so an array of length 6 writes five digits,
                // for example "10100" when cards 1 and 3 are ticked.
                if (CBCardArray[i].Checked)
                    RTB_Temp.AppendText("1");
                else
                    RTB_Temp.AppendText("0");
            }
            RTB_Temp.AppendText("\r\n");

            // Saved games, one per line as "code - name"
            for (i = 0; i <= GameNames.Length - 1; i++)
            {
                // Convert.ToString of a null slot gives "", so freed slots are left out and the
                // file holds only used ones.
                if (Convert.ToString(GameNames.GetValue(i)) != "")
                {
                    RTB_Temp.AppendText(Convert.ToString(GameCodes.GetValue(i)));
                    RTB_Temp.AppendText(" - ");
                    RTB_Temp.AppendText(Convert.ToString(GameNames.GetValue(i)));
                    RTB_Temp.AppendText("\r\n");
                }
            }
            RTB_Temp.SaveFile(recoverpath + "\\BingoGames.HBG", RichTextBoxStreamType.PlainText);
            return null;
        }

        /// <summary>
        /// Reads BingoGames.HBG back into the controls and into GameNames/GameCodes. The combos are
        /// rebuilt at the end even when the file is missing.
        /// </summary>
        private object LoadGames()
        {
            if (File.Exists(recoverpath + "\\BingoGames.HBG"))
            {
                int position;
                int i;
                int n;
                int Index;

                RTB_Temp.LoadFile(recoverpath + "\\BingoGames.HBG", RichTextBoxStreamType.PlainText);
                // Each line is read up to its "\n", the last one too, which LoadFile may have dropped.
                if (!RTB_Temp.Text.EndsWith("\n")) RTB_Temp.AppendText("\n");
                position = Strings.InStr(RTB_Temp.Text, "\n", CompareMethod.Binary);
                // The first line is the NumericUpDown1 value. position is the 1-based index of its
                // "\n", and Mid includes that character in the text passed to ToInteger.
                NumericUpDown1.Value = Conversions.ToInteger(Strings.Mid(RTB_Temp.Text, 1, position));
                i = position + 1;
                position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                // The setting lines are parsed only if the second line starts with "On Top = ".
                // Otherwise i and position stay on the second line, and the loop below treats
                // everything from there on as game lines. The same holds for the ShowAll block.
                if (Strings.Mid(RTB_Temp.Text, i, 9) == "On Top = ")
                {
                    if (Strings.Mid(RTB_Temp.Text, i, position - i) == "On Top = True")
                    {
                        CB_AlwaysOnTop.Checked = true;
                        // TopMost is set directly as well, because assigning Checked its current
                        // value raises no CheckedChanged event.
                        TopMost = true;
                    }
                    else
                    {
                        CB_AlwaysOnTop.Checked = false;
                        TopMost = false;
                    }
                    i = position + 1;
                    position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                    if (Strings.Mid(RTB_Temp.Text, i, position - i) == "MultiCall = True")
                        CheckBox1.Checked = true;
                    else
                        CheckBox1.Checked = false;
                    i = position + 1;
                    position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                    if (Strings.Mid(RTB_Temp.Text, i, 10) == "ShowAll = ")
                    {
                        if (Strings.Mid(RTB_Temp.Text, i, position - i) == "ShowAll = True")
                        {
                            Button_ShowHide.Text = "Hide";
                            // Showing everything widens the form to the right edge of GB_size,
                            // while hiding cuts it at GB_size's left edge. The height is kept.
                            Size = new Size(GB_size.Location.X + GB_size.Width, Size.Height);
                        }
                        else
                        {
                            Button_ShowHide.Text = "Show";
                            Size = new Size(GB_size.Location.X, Size.Height);
                        }
                        i = position + 1;
                        position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                        // The character n-1 places after the line start belongs to CBCardArray[n],
                        // matching the order SaveGames writes.
                        for (n = 1; n <= CBCardArray.Length - 1; n++)
                        {
                            if (Strings.Mid(RTB_Temp.Text, i + n - 1, 1) == "1")
                                CBCardArray[n].Checked = true;
                            else
                                CBCardArray[n].Checked = false;
                        }
                        i = position + 1;
                        position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                    }
                }

                // Reads the saved games into the first free slots
                while (position <= RTB_Temp.TextLength && position > 0)
                {
                    // InStr returns 0 once no "\n" is left, which ends the loop. Each game goes
                    // into the first free slot, after any entries the arrays already hold. Lines
                    // are cut by fixed offsets: with a line starting at i = 100 and its "\n" at
                    // 140, the code is characters 100-125, " - " is 126-128 and the name is the 11
                    // characters 129-139.
                    Index = Array.IndexOf(GameNames, null);
                    GameCodes.SetValue(Strings.Mid(RTB_Temp.Text, i, 26), Index);
                    GameNames.SetValue(Strings.Mid(RTB_Temp.Text, i + 29, position - i - 29), Index);
                    i = position + 1;
                    position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary);
                }
            }
            ReFreshGames();
            return null;
        }

        /// <summary>
        /// Rebuilds both combos from scratch, with AddHardCodeGame's entries first and then the
        /// used GameNames slots in slot order. Null slots give "" through Convert.ToString and are
        /// skipped.
        /// </summary>
        private object ReFreshGames()
        {
            int i;

            CB_BingoGame.Items.Clear();
            CB_JPGame.Items.Clear();
            AddHardCodeGame();
            for (i = 0; i <= GameNames.Length - 1; i++)
            {
                if (Convert.ToString(GameNames.GetValue(i)) != "")
                {
                    CB_BingoGame.Items.Add(GameNames.GetValue(i));
                    CB_JPGame.Items.Add(GameNames.GetValue(i));
                }
            }
            return null;
        }

        /// <summary>
        /// Card is a 25-character 0/1 code. The method returns 0, 1 or 2, counting the full
        /// diagonals at positions 1,7,13,19,25 and 5,9,13,17,21, which share position 13.
        /// </summary>
        private object CountDiagonals(string Card)
        {
            int count;

            if (Strings.Mid(Card, 1, 1) == "1" && Strings.Mid(Card, 7, 1) == "1" && Strings.Mid(Card, 13, 1) == "1" &&
                Strings.Mid(Card, 19, 1) == "1" && Strings.Mid(Card, 25, 1) == "1")
                count = 1;
            else
                count = 0;
            if (Strings.Mid(Card, 5, 1) == "1" && Strings.Mid(Card, 9, 1) == "1" && Strings.Mid(Card, 13, 1) == "1" &&
                Strings.Mid(Card, 17, 1) == "1" && Strings.Mid(Card, 21, 1) == "1")
                count = count + 1;
            return count;
        }

        /// <summary>
        /// Counts complete groups of five consecutive characters, where group n covers positions
        /// 1+5n to 5+5n (n = 1 gives 6-10). The middle group (n = 2, positions 11-15) counts only
        /// when EasyHard is exactly "Easy", so the result is 0-5 for Easy and 0-4 otherwise.
        /// </summary>
        private object CountVert(string Card, string EasyHard)
        {
            int count = 0;
            int n;

            for (n = 0; n <= 4; n++)
            {
                if ((n != 2) || (EasyHard == "Easy"))
                {
                    if (Strings.Mid(Card, 1 + n * 5, 1) == "1" && Strings.Mid(Card, 2 + n * 5, 1) == "1" &&
                        Strings.Mid(Card, 3 + n * 5, 1) == "1" && Strings.Mid(Card, 4 + n * 5, 1) == "1" &&
                        Strings.Mid(Card, 5 + n * 5, 1) == "1")
                        count = count + 1;
                }
            }
            return count;
        }

        /// <summary>
        /// Counts complete groups spaced five apart, where group n covers positions 1+n, 6+n, 11+n,
        /// 16+n and 21+n (n = 1 gives 2, 7, 12, 17, 22). As in CountVert, the middle group counts
        /// only for "Easy".
        /// </summary>
        private object CountHoriz(string Card, string EasyHard)
        {
            int count = 0;
            int n;

            for (n = 0; n <= 4; n++)
            {
                if ((n != 2) || (EasyHard == "Easy"))
                {
                    if (Strings.Mid(Card, 1 + n, 1) == "1" && Strings.Mid(Card, 6 + n, 1) == "1" &&
                        Strings.Mid(Card, 11 + n, 1) == "1" && Strings.Mid(Card, 16 + n, 1) == "1" &&
                        Strings.Mid(Card, 21 + n, 1) == "1")
                        count = count + 1;
                }
            }
            return count;
        }

        private void MI_DeleteBingo_Click(System.Object sender, System.EventArgs e)
        {
            DeleteGame(CB_BingoGame.Text);
        }

        /// <summary>
        /// Only names held in GameNames can be deleted, so a built-in game or an empty name gets
        /// the error message. After the user confirms, the slot is nulled in both arrays, the
        /// combos are rebuilt and the file is rewritten.
        /// </summary>
        private object DeleteGame(string gamename)
        {
            int Index = Array.IndexOf(GameNames, gamename);
            if (Index > -1)
            {
                if (Interaction.MsgBox("Are you sure you want to delete '" + gamename + "' from the Games List ?", MsgBoxStyle.YesNo, null) ==
                    MsgBoxResult.Yes)
                {
                    GameNames.SetValue(null, Index);
                    GameCodes.SetValue(null, Index);
                    ReFreshGames();
                    SaveGames();
                    // Clearing the combo items in ReFreshGames can leave a combo with no text, and
                    // such a combo is set back to its first item.
                    if (CB_BingoGame.Text == "")
                        CB_BingoGame.SelectedIndex = 0;
                    if (CB_JPGame.Text == "")
                        CB_JPGame.SelectedIndex = 0;
                }
            }
            else
            {
                Interaction.MsgBox("Error Can Not Delete This Game", MsgBoxStyle.OkOnly, null);
            }
            return null;
        }

        private void MI_DeleteJP_Click(System.Object sender, System.EventArgs e)
        {
            DeleteGame(CB_JPGame.Text);
        }

        /// <summary>
        /// When DapiIsButtonActive(10) is true, the method sends the WTG message, passing 5000. It
        /// then loops until at least 300 ms have passed since the start, so it does not return
        /// earlier. Otherwise it does nothing.
        /// </summary>
        private object SayWTG()
        {
            if (DapiIsButtonActive(10))
            {
                DateTime StartTime = DateAndTime.Now;
                string Message = "WTG ´";
                DapiSpeak(ref Message, 5000);
                DateTime EndTime = DateAndTime.Now;
                TimeSpan Elapsed = EndTime.Subtract(StartTime);
                // The wait loop does not sleep, so the UI thread stays busy until the 300 ms are
                // up.
                while (Elapsed.TotalMilliseconds < 300)
                {
                    EndTime = DateAndTime.Now;
                    Elapsed = EndTime.Subtract(StartTime);
                }
            }
            return null;
        }

        private object SayGLALL()
        {
            if (DapiIsButtonActive(10))
            {
                DateTime StartTime = DateAndTime.Now;
                string Message = "Good Luck Everyone ´";
                DapiSpeak(ref Message, 5000);
                DateTime EndTime = DateAndTime.Now;
                TimeSpan Elapsed = EndTime.Subtract(StartTime);
                while (Elapsed.TotalMilliseconds < 300)
                {
                    EndTime = DateAndTime.Now;
                    Elapsed = EndTime.Subtract(StartTime);
                }
            }
            return null;
        }

        /// <summary>
        /// "Host Name" is the label's unset text, so nothing is sent until a name is there. When
        /// DapiIsButtonActive(10) is true, the name is built into the message. Otherwise the name
        /// and the message go to DapiESP separately, and the label then takes whatever DapiESP
        /// leaves in HostName.
        /// </summary>
        private object SayTY()
        {
            if (Lable_Hostname.Text != "Host Name")
            {
                DateTime StartTime = DateAndTime.Now;
                if (DapiIsButtonActive(10))
                {
                    string Message = "Thank you for hosting " + Lable_Hostname.Text + "·";
                    DapiSpeak(ref Message, 5000);
                }
                else
                {
                    string HostName = Lable_Hostname.Text;
                    string Message = "Thank you for hosting ·";
                    DapiESP(ref HostName, ref Message, 5000);
                    Lable_Hostname.Text = HostName;
                }
                DateTime EndTime = DateAndTime.Now;
                TimeSpan Elapsed = EndTime.Subtract(StartTime);
                while (Elapsed.TotalMilliseconds < 300)
                {
                    EndTime = DateAndTime.Now;
                    Elapsed = EndTime.Subtract(StartTime);
                }
            }
            return null;
        }

        /// <summary>
        /// While auto mode is on (the button offers "Turn Off Auto"), the click only stores code 1
        /// in SayMacro instead of sending. Otherwise the message is sent at once. The button stays
        /// disabled while the handler runs.
        /// </summary>
        private void Button_WTG_Click(System.Object sender, System.EventArgs e)
        {
            Button_WTG.Enabled = false;
            if((Button_AutoOn.Text == "Turn Off Auto"))
                SayMacro = 1;
            else
            SayWTG();
            Button_WTG.Enabled = true;
        }

        /// <summary>
        /// Works like Button_WTG_Click, with SayMacro code 2.
        /// </summary>
        private void Button_GLALL_Click(System.Object sender, System.EventArgs e)
        {
            Button_GLALL.Enabled = false;
            if((Button_AutoOn.Text == "Turn Off Auto"))
                SayMacro = 2;
            else
            SayGLALL();
            Button_GLALL.Enabled = true;
        }

        /// <summary>
        /// Without a host name only an error is shown. Otherwise it works like Button_WTG_Click,
        /// with SayMacro code 3.
        /// </summary>
        private void ButtonTY_Click(System.Object sender, System.EventArgs e)
        {
            ButtonTY.Enabled = false;
            if((Lable_Hostname.Text != "Host Name"))
                if((Button_AutoOn.Text == "Turn Off Auto"))
                    SayMacro = 3;
                else
                SayTY();
            else
                Interaction.MsgBox("Error, No Host Name", MsgBoxStyle.OkOnly, null);
            ButtonTY.Enabled = true;
        }

        private void MI_Recover_Click(System.Object sender, System.EventArgs e)
        {


            if (File.Exists(recoverpath + "\\BingoRecover.hbu") == true)
            {

                int n;
                int i;
                int j;
                int position;
                int num;

                //Loads up last bingo card from file
                RTB_Temp.LoadFile(recoverpath + "\\BingoRecover.hbu", RichTextBoxStreamType.PlainText);
                position = Strings.InStr(RTB_Temp.Text, "\n", CompareMethod.Binary); // Move to the breaker
                LastCard = Strings.Mid(RTB_Temp.Text, 1, position - 1); // Gets last card
                i = position + 1; //Moves past breaker
                position = Strings.InStr(i, RTB_Temp.Text, "\n", CompareMethod.Binary); // Move to the breaker
                Lable_Hostname.Text = Strings.Mid(RTB_Temp.Text, i, position - i); // Gets host name
                // Kenns is set by Register's rule: " " when the two-space marker is anywhere in the chat.
                string RawText = new String('\0', 32678);
                Kenns = Strings.InStr(DapiGetText(ref RawText, Strings.Len(RawText), 1500), ":  *** Starting New Game ***") > 0 ? " " : "";
                // i is left on the "\n" itself, so the first selection digit is read at i + 1.
                i = position;  //Moves past breaker and align i to point to first number

                //Loads up Game Options
                for (j = 1; j <= CBCardArray.Length - 1; j++)
                {
                    if(Strings.Mid(RTB_Temp.Text, i + j, 1) == "1")
                        CBCardArray[j].Checked = true;
                    else
                        CBCardArray[j].Checked = false;
                }

                // Skips the "\n", the Length-1 selection digits and the next "\n". For example,
                // with the second "\n" at 60 and Length 6, the digits are 61-65, the break is at
                // 66 and the numbers start at 67.
                i = i + 1 + CBCardArray.Length;
                //Loads up numbers on already called bingo cards
                for(n = 0; n <= CBCardArray.Length-2; n++)
                {
                    // Card n, counted from 0, fills LabelArray[1 + 25n .. 25 + 25n], so n = 1
                    // covers labels 26-50.
                    for(j = 1; j <= 25; j++)
                    {

                        // Each square takes two characters, such as "07" or "42". The value 99
                        // leaves that label's current text in place.
                        num = System.Convert.ToInt32(Strings.Mid(RTB_Temp.Text, i, 2));
                        if (num != 99)
                            LabelArray[j + (n * 25)].Text = num.ToString();
                        i = i + 2;
                    }
                    // Skips the line break after each card's 50 characters.
                    i = i + 1;
                }

                //Turns on game options and turns off other options
                Button_AutoOn.Enabled = true;
                Button_GetNumber.Enabled = true;
                Button_JackPot.Enabled = true;
                Button_Bingo.Enabled = true;
                Button_Register.Enabled = false;
                Button_SaveCards.Enabled = false;
                Button_LoadCards.Enabled = false;
                ButtonEditCards.Enabled = false;
                // CBCardArray[n] owns LabelArray[(n-1)*25+1 .. n*25]. Squares of unticked cards
                // are hidden, and all the check boxes are disabled.
                for(n = 1; n <= CBCardArray.Length-1; n++)
                {
                    CBCardArray[n].Enabled = false;
                    if(CBCardArray[n].Checked==false)
                        for(j = 1; j <= 25; j++)
                            LabelArray[j + (n-1) * 25].Visible = false;
                }

            }
            else
            {
                Interaction.MsgBox("Error, Can not find Recover File", MsgBoxStyle.OkOnly, null);
            }

        }

        /// <summary>
        /// Keeps the form's TopMost in step with the check box. SaveGames writes the check box's
        /// state, not TopMost itself.
        /// </summary>
        private void CB_AlwaysOnTop_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CB_AlwaysOnTop.Checked)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }
        }
    }
}
