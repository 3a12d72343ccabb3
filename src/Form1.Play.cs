/*
 * Runs the play phase of a bingo card helper: it reads the chat text through the Dapi calls, finds
 * the host and the latest game, and sends each checked card to that host as a private message. It
 * then parses the host's called numbers from later text, lists them and marks matching squares. It
 * also sends bingo and jackpot calls and applies game patterns from the two game lists.
 * Registration must succeed first: it sets Lable_Hostname, LastCard and Kenns and leaves
 * Button_Register disabled, which is the flag the number readers test. The ESPing and GettingText
 * flags keep a send and a text fetch from running at once, and ChangingGame pauses reading while a
 * pattern changes.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BigBingoCard
{
	public partial class Form1 : Form
	{
		private void Button_Register_Click(Object sender, EventArgs e)
		{
			// Disabled first so a second click cannot start another registration; every failure
			// path below re-enables it.
			Button_Register.Enabled = false;

			if (!DapiIsVZThere())
			{
				Interaction.MsgBox("VZones is not running");
				Button_Register.Enabled = true;
				return;
			}

			string RawText = new String('\0', 32678);

			int BingoPoint = 0;
			int ptr = 1;
			int TempPoint = 1;
			int LastGame = 1;
			RTB_Temp.Clear();
			RTB_Temp.Text = DapiGetText(ref RawText, Strings.Len(RawText), 1500);

			Kenns = "";
			if (RTB_Temp.TextLength > 5)
			{
				ptr = 1;
				// Each InStr resumes one past the previous hit, so BingoPoint ends on the last
				// new-game marker and LastGame on the one before it, or 0 when there is only one.
				while (ptr > 0)
				{
					ptr = Strings.InStr((ptr + 1), RTB_Temp.Text, ": *** Starting New Game ***");
					if (ptr > 0)
					{
						LastGame = BingoPoint;
						BingoPoint = ptr;
					}
				}
				ptr = 1;
				// Repeats the search for a form with two spaces after the colon. When found, Kenns
				// becomes one space so later searches match that form, and its last hit replaces
				// BingoPoint.
				while (ptr > 0)
				{
					ptr = Strings.InStr((ptr + 1), RTB_Temp.Text, ":  *** Starting New Game ***");
					if (ptr > 0)
					{
						Kenns = " ";
						LastGame = BingoPoint;
						BingoPoint = ptr;
					}
				}
				if (BingoPoint > 0)
				{
					// Walks newlines forward from LastGame so LastGame ends on the newline just
					// before the marker. For "abc\nHost: *** Starting New Game ***", BingoPoint is
					// 9 and LastGame becomes 4; the next search returns 0 and ends the loop.
					while (TempPoint < BingoPoint & TempPoint > 0)
					{
						TempPoint = Strings.InStr((LastGame + 1), RTB_Temp.Text, "\n");
						if (TempPoint < BingoPoint & TempPoint > 0) LastGame = TempPoint;
					}
					// The host name runs from just after that newline to the next ": ". In the
					// example TempPoint is 9, giving Mid(text, 5, 4) = "Host".
					TempPoint = Strings.InStr(LastGame + 1, RTB_Temp.Text, ": ");
					Lable_Hostname.Text = Strings.Mid(RTB_Temp.Text, (LastGame + 1), TempPoint - LastGame - 1);

					// Card i's squares are LabelArray[i*25+1] to [i*25+25], and its checkbox is
					// CBCardArray[i+1].
					for (int i = 0; i <= (CBCardArray.Length - 1) - 1; i++)
					{
						if (CBCardArray[i + 1].Checked)
						{
							ESPStartTime = DateAndTime.Now;
							// The message is "Bingo", a non-breaking space, then 25 two-digit
							// fields in square order. A 5 is sent as "05", and square 13, the
							// centre, is always sent as "99".
							RTB_Temp.Text = "Bingo\u00A0"; //&NBSP;
							ptr = 1;
							do
							{
								if (ptr != 13)
								{
									if (LabelArray[ptr + (i * 25)].Text.Length == 1) RTB_Temp.AppendText("0");
									RTB_Temp.AppendText(LabelArray[ptr + (i * 25)].Text);
								}
								else
								{
									RTB_Temp.AppendText("99");
								}
								ptr = ptr + 1;
							} while (ptr <= 25);
							string HostName = Lable_Hostname.Text;
							string Message = RTB_Temp.Text;
							// DapiESP takes both strings by ref. The returned message becomes
							// LastCard, which GetNumbers later looks for as "ESP to host:
							// LastCard".
							DapiESP(ref HostName, ref Message, 5000);
							RTB_Temp.Text = Message;
							Lable_Hostname.Text = HostName;
							LastCard = RTB_Temp.Text;
							ESPEndTime = DateAndTime.Now;
							TimeSpan elapsedSpan = ESPEndTime.Subtract(ESPStartTime);
							// Spins until at least 300 ms have passed since this send began,
							// spacing the messages for consecutive cards.
							while (elapsedSpan.TotalMilliseconds < 300)
							{
								ESPEndTime = DateAndTime.Now;
								elapsedSpan = ESPEndTime.Subtract(ESPStartTime);
							}
						}
					}
					// Play mode. Button_Register stays disabled, which tells GetNumbers and
					// GetNumbers2 that registration is done.
					Button_AutoOn.Enabled = true;
					Button_GetNumber.Enabled = true;
					Button_JackPot.Enabled = true;
					Button_Bingo.Enabled = true;
					Button_Register.Enabled = false;
					Button_SaveCards.Enabled = false;
					Button_LoadCards.Enabled = false;
					ButtonEditCards.Enabled = false;

					// Locks every card checkbox and hides the 25 labels of each unchecked card.
					for (int i = 1; i <= (CBCardArray.Length - 1); i++)
					{
						CBCardArray[i].Enabled = false;
						if (!CBCardArray[i].Checked)
						{
							ptr = 1;
							do
							{
								LabelArray[ptr + ((i - 1) * 25)].Visible = false;
								ptr = ptr + 1;
							} while (ptr <= 25);
						}
					}

					// Builds the recovery record: LastCard, then the host, then one '0' or '1' per
					// card checkbox, then rows 0 to 9 with 25 two-digit fields each and "99" in
					// the centre.
					RTB_Temp.Text = LastCard;
					RTB_Temp.AppendText("\n");
					RTB_Temp.AppendText(Lable_Hostname.Text);
					RTB_Temp.AppendText("\n");
					for (int i = 1; i <= (CBCardArray.Length - 1); i++)
					{
						if (!CBCardArray[i].Checked)
							RTB_Temp.AppendText("0");
						else
						{
							RTB_Temp.AppendText("1");
						}
					}
					RTB_Temp.AppendText("\n");
					int row = 0;
					do
					{
						ptr = 1;
						do
						{
							if (ptr != 13)
							{
								if (LabelArray[ptr + (row * 25)].Text.Length == 1) RTB_Temp.AppendText("0");
								RTB_Temp.AppendText(LabelArray[ptr + (row * 25)].Text);
							}
							else
							{
								RTB_Temp.AppendText("99");
							}
							ptr = ptr + 1;
						} while (ptr <= 25);
						RTB_Temp.AppendText("\r\n");// char 13 & char 10
						row = row + 1;
					} while (row <= 9);

					// Each line of the text box becomes one file line. WriteAllLines replaces any
					// earlier file.
					System.IO.File.WriteAllLines(recoverpath + "\\BingoRecover.hbu", RTB_Temp.Lines);
				}
				else
				{
					Interaction.MsgBox("Error, No Host Found");
					Button_Register.Enabled = true;
				}
			}
			else
			{
				Interaction.MsgBox("Error, No Host Found");
				Button_Register.Enabled = true;
			}
		}
		private void Button_GetNumber_Click(Object sender, EventArgs e)
		{
			GetNumbers();
		}
		/// <summary>
		/// Always returns null. It updates ListBox1, the square colours and the count labels as
		/// side effects.
		/// </summary>
		private Object GetNumbers()
		{
			if (!DapiIsVZThere())
			{
				Interaction.MsgBox("VZones is not running");
				// Only the button text is restored. Timer1_Tick checks that text after this
				// returns and then leaves the timer off.
				Button_AutoOn.Text = "Turn Auto On";
				Button_GetNumber.Enabled = true;
				return null;
			}

			string RawText = new String('\0', 32678);
			int SearchWord = 1;
			int SearchWordPrev = 1;
			int TempPoint = 1;
			int LastGamePrev = 1;

			int LastListItemCount = ListBox1.Items.Count;

			// While a bingo or jackpot send is in progress, the previous textstring is reused.
			// GettingText brackets the fetch so those click handlers can tell a fetch is underway.
			if (!ESPing)
			{
				GettingText = true;
				textstring = DapiGetText(ref RawText, Strings.Len(RawText), 1500);
				GettingText = false;
			}
			if (textstring.Length > 5)
			{
				// Finds the last echo of this player's registration message, so that only numbers
				// from the game it joined are read.
				SearchWord = Strings.InStr(1, textstring, "ESP to " + Lable_Hostname.Text + ": " + LastCard);
				if (SearchWord > 0)
				{
					SearchWordPrev = 1;
					while (SearchWordPrev > 0)
					{
						SearchWordPrev = Strings.InStr((SearchWord + 1), textstring, "ESP to " + Lable_Hostname.Text + ": " + LastCard);
						if (SearchWordPrev > 0) SearchWord = SearchWordPrev;
					}
					// Moves LastGamePrev to the last new-game announcement by the host before that
					// echo. Kenns makes the pattern match the spacing seen at registration.
					while (TempPoint < SearchWord & TempPoint > 0)
					{
						TempPoint = Strings.InStr((LastGamePrev + 1), textstring, Lable_Hostname.Text + ": " + Kenns + "*** Starting New Game ***");
						if (TempPoint < SearchWord & TempPoint > 0) LastGamePrev = TempPoint;
					}
				}
				else
				{
					// With no echo in the text, the whole text is scanned from the start.
					LastGamePrev = 1;
				}
				GetNumbers2(LastGamePrev, "B");
				GetNumbers2(LastGamePrev, "I");
				GetNumbers2(LastGamePrev, "N");
				GetNumbers2(LastGamePrev, "G");
				GetNumbers2(LastGamePrev, "O");
			}
			// 75 numbers are possible, so 12 called leaves 63. MakeRed runs only when this pass
			// added a number. If registration is not active, Reset is clicked instead.
			if (!Button_Register.Enabled)
			{
				Label_Left2Call.Text = (75 - ListBox1.Items.Count).ToString();
				Label_NumbersCalled.Text = ListBox1.Items.Count.ToString();
				if ((LastListItemCount) != (ListBox1.Items.Count)) MakeRed();
			}
			else
			{
				Button_Reset.PerformClick();
			}
			return null;
		}

		/// <summary>
		/// Always returns null. It steps through each "host:  Letter - n" line after StartNum,
		/// moving noptr to each hit. It stops when there are no more hits or when Button_Register
		/// is enabled again.
		/// </summary>
		private Object GetNumbers2(int StartNum, string Letter)
		{
			int ptr, temptr, dashptr = default;
			int noptr = StartNum;
			int ChkMore;

			while (noptr > 0 & !Button_Register.Enabled)
			{
				ChkMore = Strings.InStr((noptr + 1), textstring, Lable_Hostname.Text + ":  " + Letter + " - ");
				if (ChkMore > 0 & ChkMore < textstring.Length)
				{
					ptr = Strings.InStr(ChkMore, textstring, "\n");
					// The latest call can end the text with no "\r\n": its number then runs to the end.
					if (ptr == 0) ptr = textstring.Length + 2;
					temptr = ChkMore;
					// Keeps the last " - " before the line end in dashptr. The number starts three
					// characters after it.
					while (temptr < ptr & temptr > 0)
					{
						temptr = Strings.InStr((temptr + 1), textstring, " - ");
						if (temptr < ptr & temptr > 0) dashptr = temptr;
					}
					// With " - " at 10, digits at 13 and 14, '\r' at 15 and '\n' at 16, the length
					// is 16-10-4 = 2. Setting ptr to Length+2 gives the same result with no
					// "\r\n". A slice that is not a number makes ToInt32 throw FormatException.
					int num = System.Convert.ToInt32(Strings.Mid(textstring, dashptr + 3, ptr - dashptr - 4));
					// Repeated calls are ignored. A new number is listed, and every label on every
					// card showing it turns cyan.
					if (ListBox1.Items.IndexOf(num) == -1)
					{
						ListBox1.Items.Add(num);
						for (ptr = 1; ptr <= LabelArray.Length - 1; ptr++)
							if (LabelArray[ptr].Text == num.ToString())
								LabelArray[ptr].BackColor = Color.Cyan;
					}
					noptr = ChkMore;
				}
				else
				{
					noptr = 0;
				}
			}
			return null;
		}
		private void NumericUpDown1_ValueChanged(Object sender, EventArgs e)
		{
			// The interval is the control value times 16 ms, so 5 gives 80 ms. Convert.ToInt32
			// rounds a decimal half to the nearest even value.
			Timer1.Interval = Convert.ToInt32(NumericUpDown1.Value * 16m);
		}
		private void Button_AutoOn_Click(Object sender, EventArgs e)
		{
			// The button text holds the auto state. Timer1_Tick reads it and GetNumbers resets it,
			// so the strings must stay the same everywhere.
			if (Button_AutoOn.Text == "Turn Auto On")
			{
				Button_AutoOn.Text = "Turn Off Auto";
				Button_GetNumber.Enabled = false;
				Timer1.Interval = Convert.ToInt32(NumericUpDown1.Value * 16m);
				Timer1.Enabled = true;
			}
			else
			{
				Button_AutoOn.Text = "Turn Auto On";
				Button_GetNumber.Enabled = true;
				Timer1.Enabled = false;
			}
			// Any queued macro is dropped when auto is switched either way.
			SayMacro = 0;
		}


		private void Timer1_Tick(Object sender, EventArgs e)
		{
			// The timer stays off during the tick so slow work cannot overlap another tick. It
			// restarts at the end only if auto is still on.
			Timer1.Enabled = false;
			runningtimmer1 = true;

			// ChangingGame is set while either game list handler runs, so no text is read
			// mid-change.
			if (!ChangingGame) GetNumbers();
			// A queued macro runs only when no bingo or jackpot send is waiting. Values other than
			// 1 to 3 are cleared without action.
			if (SayMacro > 0 && bingocalls == 0 && JPcalls == 0)
			{
				switch (SayMacro)
				{
					case 1:
						SayWTG();
						break;
					case 2:
						SayGLALL();
						break;
					case 3:
						SayTY();
						break;
				}
				SayMacro = 0;
			}

			runningtimmer1 = false;
			if (Button_AutoOn.Text == "Turn Off Auto")
				Timer1.Enabled = true;
			else
			{
				Timer1.Enabled = false;
			}
		}

		private void Button_JackPot_Click(Object sender, EventArgs e)
		{
			Button_JackPot.Enabled = false;
			// ESPing is set first so GetNumbers stops fetching text. If a fetch is underway, the
			// call is counted in JPcalls, Timer3 is started, and the button stays disabled.
			ESPing = true;
			if (GettingText)
			{
				JPcalls++;
				Timer3.Enabled = true;
			}
			else
			{
				string HostName = Lable_Hostname.Text;
				string Message = "**** JACKPOT ****";
				DapiESP(ref HostName, ref Message, 5000);
				Lable_Hostname.Text = HostName;
				// State is cleared only when no deferred jackpot request remains. Otherwise the
				// button stays disabled.
				if (JPcalls <= 0)
				{
					Timer3.Enabled = false;
					ESPing = false;
					CB_JPActive.Checked = false;
					Button_JackPot.Enabled = true;
				}
			}
		}
		private void Button_Bingo_Click(Object sender, EventArgs e)
		{
			Button_Bingo.Enabled = false;
			// Uses the same deferral as the jackpot call, with bingocalls and Timer2, and does not
			// change CB_JPActive.
			ESPing = true;
			if (GettingText)
			{
				bingocalls++;
				Timer2.Enabled = true;
			}
			else
			{
				string HostName = Lable_Hostname.Text;
				string Message = "**** BINGO ****";
				DapiESP(ref HostName, ref Message, 5000);
				Lable_Hostname.Text = HostName;
				if (bingocalls <= 0)
				{
					ESPing = false;
					Button_Bingo.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Returns "True" or "False" as a string, which callers pass to Convert.ToBoolean. The
		/// names match those added by AddHardCodeGame except "*USER*", so "*USER*" and any other
		/// name give "False".
		/// </summary>
		private Object HardCodeGame(string GameName)
		{
			string HardCodeGameRet = Convert.ToString(true);
			switch (GameName)
			{
				case "<NONE>":
					{
						break;
					}
				case "1 Easy Line":
				case "1 Hard Line":
				case "1 Horizontal Line":
				case "1 Vertical Line":
				case "2 Easy Lines":
				case "2 Hard Lines":
				case "2 Horizontal Lines":
				case "2 Vertical Lines":
				case "3 Easy Lines":
				case "3 Hard Lines":
				case "3 Horizontal Lines":
				case "3 Vertical Lines":
				case "4 Easy Lines":
				case "4 Hard Lines":
				case "4 Horizontal Lines":
				case "4 Vertical Lines":
				case "Bakers Dozen":
				case "Double Dozen":
				case "4 Plus 1":
				case "One Of Each":
				case "Two Of Each":
				case "Twins":
				case "Triplets":
				case "Quads":
				case "2 Corners":
				case "Set-of-4":
				case "Set-of-9":
				case "1 Spot":
				case "5 Spots":
				case "18 Spots":
				case "Mini T":
				case "Mini X":
				case "Mini Plus":
				case "Mini H":
				case "Mini L":
				case "Mini Y":
				case "Mini C":
					{
						break;
					}
				default:
					{
						HardCodeGameRet = Convert.ToString(false);
						break;
					}
			}
			return HardCodeGameRet;
		}
		/// <summary>
		/// CB_JPGame receives a copy of every CB_BingoGame item, including any already there, so
		/// both lists share the same order.
		/// </summary>
		private Object AddHardCodeGame()
		{
			CB_BingoGame.Items.Add("*USER*");
			CB_BingoGame.Items.Add("<NONE>");
			CB_BingoGame.Items.Add("1 Easy Line");
			CB_BingoGame.Items.Add("1 Hard Line");
			CB_BingoGame.Items.Add("1 Horizontal Line");
			CB_BingoGame.Items.Add("1 Vertical Line");
			CB_BingoGame.Items.Add("2 Easy Lines");
			CB_BingoGame.Items.Add("2 Hard Lines");
			CB_BingoGame.Items.Add("2 Horizontal Lines");
			CB_BingoGame.Items.Add("2 Vertical Lines");
			CB_BingoGame.Items.Add("3 Easy Lines");
			CB_BingoGame.Items.Add("3 Hard Lines");
			CB_BingoGame.Items.Add("3 Horizontal Lines");
			CB_BingoGame.Items.Add("3 Vertical Lines");
			CB_BingoGame.Items.Add("4 Easy Lines");
			CB_BingoGame.Items.Add("4 Hard Lines");
			CB_BingoGame.Items.Add("4 Horizontal Lines");
			CB_BingoGame.Items.Add("4 Vertical Lines");
			CB_BingoGame.Items.Add("Bakers Dozen");
			CB_BingoGame.Items.Add("Double Dozen");
			CB_BingoGame.Items.Add("4 Plus 1");
			CB_BingoGame.Items.Add("One Of Each");
			CB_BingoGame.Items.Add("Two Of Each");
			CB_BingoGame.Items.Add("Twins");
			CB_BingoGame.Items.Add("Triplets");
			CB_BingoGame.Items.Add("Quads");
			CB_BingoGame.Items.Add("2 Corners");
			CB_BingoGame.Items.Add("Set-of-4");
			CB_BingoGame.Items.Add("Set-of-9");
			CB_BingoGame.Items.Add("1 Spot");
			CB_BingoGame.Items.Add("5 Spots");
			CB_BingoGame.Items.Add("18 Spots");
			CB_BingoGame.Items.Add("Mini T");
			CB_BingoGame.Items.Add("Mini X");
			CB_BingoGame.Items.Add("Mini Plus");
			CB_BingoGame.Items.Add("Mini H");
			CB_BingoGame.Items.Add("Mini L");
			CB_BingoGame.Items.Add("Mini Y");
			CB_BingoGame.Items.Add("Mini C");
			for (int i = 0; i <= CB_BingoGame.Items.Count - 1; i++) CB_JPGame.Items.Add(CB_BingoGame.Items[i]);
			return null;
		}

		private void CB_BingoGame_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// ChangingGame stops Timer1_Tick from reading numbers until this handler finishes.
			ChangingGame = true;


			if (Convert.ToBoolean(HardCodeGame(CB_BingoGame.Text)))
			{ // Hard Code
				for (int ptr = 1; ptr <= 25; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.Black;
					UserLabelArray[ptr].Enabled = false;
				}
				CB_Twisted.Checked = false;
				CB_Twisted.Enabled = false;
			}
			else if (CB_BingoGame.Text == "*USER*")
			{
				for (int ptr = 1; ptr <= 25; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.WhiteSmoke;
					UserLabelArray[ptr].Enabled = true;
				}
				CB_Twisted.Enabled = true;
			}
			else
			{
				for (int ptr = 1; ptr <= 25; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.WhiteSmoke;
					UserLabelArray[ptr].Enabled = true;
				}
				// GameCodes runs parallel to GameNames, so the selected text must appear in
				// GameNames. Characters 1 to 25 flag pattern squares. Mid from 26 takes the rest
				// of the code, so the twisted box is checked only when that rest is exactly "1".
				int gameindex = Array.IndexOf(GameNames, CB_BingoGame.Text);
				string gamecode = Convert.ToString(GameCodes.GetValue(gameindex));
				for (int ptr = 1; ptr <= 25; ptr++)
				{
					if (Strings.Mid(gamecode, ptr, 1) == "1")
						UserLabelArray[ptr].BackColor = Color.DarkGray;
					else
					{
						UserLabelArray[ptr].BackColor = Color.WhiteSmoke;
					}
				}
				CB_Twisted.Enabled = true;
				if (Strings.Mid(gamecode, 26) == "1") CB_Twisted.Checked = true;
				else CB_Twisted.Checked = false;
			}
			// Checked is also true for Indeterminate, so this turns any indeterminate card back
			// into a plain check.
			for (int i = 1; i <= (CBCardArray.Length - 1); i++)
				if (CBCardArray[i].Checked) CBCardArray[i].CheckState = System.Windows.Forms.CheckState.Checked;

			if (CheckBox1.CheckState == CheckState.Indeterminate) CheckBox1.Checked = false;
			// Rechecks cards against the new pattern only once numbers have been called.
			if (ListBox1.Items.Count > 0) CheckValid();

			if (!Button_AutoOn.Enabled) Button_Register.Focus();
			else
			{
				Button_AutoOn.Focus();
			}

			ChangingGame = false;
		}

		private void CB_JPGame_SelectedIndexChanged(Object sender, EventArgs e)
		{

			// Mirrors the bingo handler for the jackpot pattern on UserLabelArray 26 to 50, so
			// code square n maps to label n+25. It also marks the jackpot active and leaves card
			// states alone.
			ChangingGame = true;

			if (Convert.ToBoolean(HardCodeGame(CB_JPGame.Text)))
			{ // Hard Code
				for (int ptr = 26; ptr <= 50; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.Black;
					UserLabelArray[ptr].Enabled = false;
				}
				CB_JPTwisted.Checked = false;
				CB_JPTwisted.Enabled = false;
			}
			else if (CB_JPGame.Text == "*USER*")
			{
				for (int ptr = 26; ptr <= 50; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.WhiteSmoke;
					UserLabelArray[ptr].Enabled = true;
				}
				CB_JPTwisted.Enabled = true;
			}
			else
			{
				for (int ptr = 26; ptr <= 50; ptr++)
				{
					UserLabelArray[ptr].BackColor = Color.WhiteSmoke;
					UserLabelArray[ptr].Enabled = true;
				}
				int gameindex = Array.IndexOf(GameNames, CB_JPGame.Text);
				string gamecode = Convert.ToString(GameCodes.GetValue(gameindex));
				for (int ptr = 1; ptr <= 25; ptr++)
				{
					if (Strings.Mid(gamecode, ptr, 1) == "1")
						UserLabelArray[ptr + 25].BackColor = Color.DarkGray;
					else
					{
						UserLabelArray[ptr + 25].BackColor = Color.WhiteSmoke;
					}
				}
				CB_JPTwisted.Enabled = true;
				if (Strings.Mid(gamecode, 26) == "1") CB_JPTwisted.Checked = true;
				else CB_JPTwisted.Checked = false;
			}
			CB_JPActive.Checked = true;
			if (ListBox1.Items.Count > 0) CheckValid();

			if (!Button_AutoOn.Enabled) Button_Register.Focus();
			else
			{
				Button_AutoOn.Focus();
			}

			ChangingGame = false;
		}
	}
}
