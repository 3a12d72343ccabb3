/*
 * Keeps ten 25-square bingo cards in the 1-based LabelArray, where card n fills entries 25n-24 to
 * 25n. It finds complete lines on them, reports wins, and edits, randomises, saves and loads their
 * numbers. A square counts as marked when its back colour is anything but WhiteSmoke. MakeRed
 * tints marked squares, turns complete lines red, then calls CheckValid, which turns each selected
 * card into a 25-character 0/1 string for ValidCall and announces a jackpot or bingo. Winning
 * cards are tagged by setting their checkbox to Indeterminate; later checks skip them and
 * Button_Reset_Click clears the tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads characters 1 to 25 with the 1-based Mid and counts each "1", so "1110010000..."
        /// gives 4; the count comes back boxed as object.
        /// </summary>
        public object CountNumbers(string card)// counts marked squares on a card
        {
            checked
            {
                int count = 0;
                int j0 = 1;
                while (true)
                {
                    if ((StringType.StrCmp(Strings.Mid(card, j0, 1), "1", false) == 0))
                    {
                        count = (count + 1);
                    }
                    // Only the first 25 characters are read; on a shorter string Mid returns ""
                    // for missing positions, so they count as unmarked.
                    if ((j0 == 25))
                    {
                        break;
                    }
                    j0 = (j0 + 1);
                }
                return count;
            }
        }
        /// <summary>
        /// Recolours every card from its current colours: marked squares become cyan, then each
        /// complete line of five marked squares becomes red. Red is still not WhiteSmoke, so
        /// squares already turned red keep counting as marked in later lines and in CheckValid.
        /// </summary>
        private object MakeRed()
        {
            checked
            {
                int i;
                Color square1, square2, square3, square4, square5;
                // Entry 0 is skipped because the arrays are used from 1. The ten centre squares
                // (13 + 25k) are left out so they keep whatever colour they have.
                for (i = 1; i <= LabelArray.Length - 1; i++)
                {
                    square1 = LabelArray[i].BackColor;
                    if (StringType.StrCmp(square1.ToString(), "Color [WhiteSmoke]", false) != 0 && i != 13 && i != 38 && i != 63 && i != 88 && i != 113 && i != 138 && i != 163 && i != 188 && i != 213 && i != 238)
                    {
                        LabelArray[i].BackColor = Color.Cyan;
                    }
                }
                // Groups of five consecutive squares: i = 1, 6, ..., 246 gives 50 groups, five per
                // card.
                i = 1;
                do
                {
                    square1 = LabelArray[i].BackColor;
                    square2 = LabelArray[(i + 1)].BackColor;
                    square3 = LabelArray[(i + 2)].BackColor;
                    square4 = LabelArray[(i + 3)].BackColor;
                    square5 = LabelArray[(i + 4)].BackColor;
                    if ((StringType.StrCmp(square1.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square2.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square3.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square4.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square5.ToString(), "Color [WhiteSmoke]", false) != 0)
                    {
                        LabelArray[i].BackColor = Color.Red;
                        LabelArray[i + 1].BackColor = Color.Red;
                        LabelArray[i + 2].BackColor = Color.Red;
                        LabelArray[i + 3].BackColor = Color.Red;
                        LabelArray[i + 4].BackColor = Color.Red;
                    }
                    i = (i + 5);
                }
                while (i <= 246);
                // Squares five apart within one card. i runs 1 to 5, and at i = 5 it jumps by 20
                // and then by 1 more, so the next start is 26, the first square of card 2; after i
                // = 230 it jumps to 251 and the loop ends.
                i = 1;
                do
                {
                    square1 = LabelArray[i].BackColor;
                    square2 = LabelArray[(i + 5)].BackColor;
                    square3 = LabelArray[(i + 10)].BackColor;
                    square4 = LabelArray[(i + 15)].BackColor;
                    square5 = LabelArray[(i + 20)].BackColor;
                    if (((StringType.StrCmp(square1.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square2.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square3.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square4.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square5.ToString(), "Color [WhiteSmoke]", false) != 0)
                    {
                        LabelArray[i].BackColor = Color.Red;
                        LabelArray[i + 5].BackColor = Color.Red;
                        LabelArray[i + 10].BackColor = Color.Red;
                        LabelArray[i + 15].BackColor = Color.Red;
                        LabelArray[i + 20].BackColor = Color.Red;
                    }
                    if (i == 5 | i == 30 | i == 55 | i == 80 | i == 105 | i == 130 | i == 155 | i == 180 | i == 205 | i == 230) i += 20;
                    i = (i + 1);
                }
                while (i <= 230);
                // Offsets 0, 6, 12, 18, 24 pick squares 1, 7, 13, 19, 25 of each card; i = 1, 26,
                // ..., 226 covers all ten cards.
                i = 1;
                do
                {
                    square1 = LabelArray[i].BackColor;
                    square2 = LabelArray[(i + 6)].BackColor;
                    square3 = LabelArray[(i + 12)].BackColor;
                    square4 = LabelArray[(i + 18)].BackColor;
                    square5 = LabelArray[(i + 24)].BackColor;
                    if (((StringType.StrCmp(square1.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square2.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square3.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square4.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square5.ToString(), "Color [WhiteSmoke]", false) != 0)
                    {
                        LabelArray[i].BackColor = Color.Red;
                        LabelArray[i + 6].BackColor = Color.Red;
                        LabelArray[i + 12].BackColor = Color.Red;
                        LabelArray[i + 18].BackColor = Color.Red;
                        LabelArray[i + 24].BackColor = Color.Red;
                    }
                    i = (i + 25);
                }
                while (i <= 226);
                // Offsets 0, 4, 8, 12, 16 pick squares 5, 9, 13, 17, 21; i = 5, 30, ..., 230
                // covers all ten cards.
                i = 5;
                do
                {
                    square1 = LabelArray[i].BackColor;
                    square2 = LabelArray[(i + 4)].BackColor;
                    square3 = LabelArray[(i + 8)].BackColor;
                    square4 = LabelArray[(i + 12)].BackColor;
                    square5 = LabelArray[(i + 16)].BackColor;
                    if (((StringType.StrCmp(square1.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square2.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square3.ToString(), "Color [WhiteSmoke]", false) != 0) && StringType.StrCmp(square4.ToString(), "Color [WhiteSmoke]", false) != 0 && StringType.StrCmp(square5.ToString(), "Color [WhiteSmoke]", false) != 0)
                    {
                        LabelArray[i].BackColor = Color.Red;
                        LabelArray[i + 4].BackColor = Color.Red;
                        LabelArray[i + 8].BackColor = Color.Red;
                        LabelArray[i + 12].BackColor = Color.Red;
                        LabelArray[i + 16].BackColor = Color.Red;
                    }
                    i = (i + 25);
                }
                while (i <= 231);
                // Runs after the recolouring because CheckValid reads the back colours to decide
                // what is marked.
                CheckValid();
                return null;
            }
        }
        /// <summary>
        /// First runs a jackpot pass over the checked cards, then a bingo pass. Each card is turned
        /// into a 25-character string, "0" for WhiteSmoke and "1" for any other colour, and tested
        /// by ValidCall with the kind of win.
        /// </summary>
        public object CheckValid()
        {
            checked
            {
                string card;
                int j0;
                int i0;
                Color c;
                // The jackpot pass runs only while CB_JPActive is checked.
                if (CB_JPActive.Checked)
                {
                    for (j0 = 1; j0 <= CBCardArray.Length - 1; j0++)
                    {
                        card = "";
                        if (CBCardArray[j0].Checked)
                        {
                            for (i0 = 1; i0 <= 25; i0++)
                            {
                                // Square i0 of card j0 sits at i0 + 25*(j0-1); square 1 of card 3
                                // is entry 51.
                                c = LabelArray[i0 + 25 * (j0 - 1)].BackColor;
                                if (StringType.StrCmp(c.ToString(), "Color [WhiteSmoke]", false) == 0)
                                {
                                    card += "0";
                                }
                                else
                                {
                                    card += "1";
                                }
                            }
                            // ObjTst(..., true, false) == 0 means ValidCall returned a value equal
                            // to true; that result is ANDed again with CB_JPActive.Checked.
                            if (Conversions.ToBoolean(ObjectType.BitAndObj(ObjectType.ObjTst(ValidCall(card, "JP"), true, false) == 0, CB_JPActive.Checked)))
                            {
                                // A win is announced only while the get-number button is enabled
                                // or auto calling is running, shown by the button text "Turn Off
                                // Auto".
                                if (Button_GetNumber.Enabled | StringType.StrCmp(Button_AutoOn.Text, "Turn Off Auto", false) == 0)
                                {
                                    ESPing = true;
                                    // While GettingText is set, the announcement is counted in
                                    // JPcalls and Timer3 is enabled instead of sending now.
                                    // Otherwise DapiESP gets the host label text and message by
                                    // ref with 5000, and the label takes back whatever host name
                                    // it returns.
                                    if (GettingText)
                                    {
                                        JPcalls += 1;
                                        Timer3.Enabled = true;
                                    }
                                    else
                                    {
                                        string HostName = Lable_Hostname.Text; string Message = "**** JACKPOT ****";
                                        DapiESP(ref HostName, ref Message, 5000);
                                        Lable_Hostname.Text = HostName;
                                        // With no queued jackpot calls left, Timer3, ESPing and
                                        // the jackpot checkbox are cleared.
                                        if (JPcalls <= 0)
                                        {
                                            Timer3.Enabled = false;
                                            ESPing = false;
                                            CB_JPActive.Checked = false;
                                        }
                                    }
                                    // Unchecking CB_JPActive makes later CheckValid calls skip the
                                    // jackpot pass.
                                    CB_JPActive.Checked = false;
                                }
                                // Setting j0 to Length ends the loop after the first winning card,
                                // whether or not it was announced.
                                j0 = CBCardArray.Length;
                            }
                        }
                    }
                }
                int n0;
                // The bingo pass runs on every call, whether or not a jackpot was found.
                for (n0 = 1; n0 <= CBCardArray.Length - 1; n0++)
                {
                    card = "";
                    // An Indeterminate checkbox marks a card that has already won, so it is
                    // skipped. A card tagged that way is still Checked, which is why both tests
                    // are needed.
                    if (((!(CBCardArray[n0].CheckState == CheckState.Indeterminate)) & CBCardArray[n0].Checked))
                    {
                        for (i0 = 1; i0 <= 25; i0++)
                        {
                            c = LabelArray[i0 + 25 * (n0 - 1)].BackColor;
                            if (StringType.StrCmp(c.ToString(), "Color [WhiteSmoke]", false) == 0)
                            {
                                card += "0";
                            }
                            else
                            {
                                card += "1";
                            }
                        }
                        if (ObjectType.ObjTst(ValidCall(card, "Bingo"), true, false) == 0)
                            if (((Button_GetNumber.Enabled | StringType.StrCmp(Button_AutoOn.Text, "Turn Off Auto", false) == 0) & !(CheckBox1.CheckState == CheckState.Indeterminate)))
                            {
                                ESPing = true;
                                // Same queueing as the jackpot, using bingocalls and Timer2.
                                if (GettingText)
                                {
                                    bingocalls += 1;
                                    Timer2.Enabled = true;
                                }
                                else
                                {
                                    string HostName = Lable_Hostname.Text; string Message = "**** BINGO ****";
                                    DapiESP(ref HostName, ref Message, 5000);
                                    Lable_Hostname.Text = HostName;
                                    if (bingocalls <= 0)
                                        ESPing = false;
                                }
                                // When CheckBox1 is unchecked, the first bingo sets it
                                // Indeterminate, which blocks later bingos until reset. When it is
                                // checked, each card can still win once.
                                if (!CheckBox1.Checked)
                                    CheckBox1.CheckState = CheckState.Indeterminate;
                                // Tags this card as a winner so later passes skip it.
                                CBCardArray[n0].CheckState = CheckState.Indeterminate;
                            }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Copies the selected card's 25 label numbers into EditCardArray, so the edit panel shows
        /// that card.
        /// </summary>
        private void NUD_WhichCard_ValueChanged(object sender, EventArgs e)
        {
            checked
            {
                // Does nothing until loaded is positive.
                if (loaded > 0)
                {
                    int j0 = 1;
                    do
                    {

                        // Square j0 of card N is entry j0 + (N-1)*25; card 2, square 1 is entry
                        // 26. An empty label is skipped, so that edit box keeps its previous
                        // value.
                        if (StringType.StrCmp(LabelArray[Convert.ToInt32(j0 + (NUD_WhichCard.Value - 1) * 25)].Text, "", false) != 0)

                            EditCardArray[j0].Value = Conversions.ToDecimal(LabelArray[Convert.ToInt32(j0 + (NUD_WhichCard.Value - 1) * 25)].Text);
                        j0 = (j0 + 1);
                    }
                    while (j0 <= 25);
                }

            }
        }

        /// <summary>
        /// NumericUpDown raises ValueChanged only when the value changes. Setting 2 and then 1
        /// forces a refresh of card 1 even if 1 was already selected; this needs a maximum of at
        /// least 2.
        /// </summary>
        private void ButtonEditCards_Click(object sender, EventArgs e)
        {
            NUD_WhichCard.Value = 2;
            NUD_WhichCard.Value = 1;
            GB_CardEdit.Enabled = true;
            GB_CardEdit.Visible = true;
            GB_CardEdit.BringToFront();
        }

        /// <summary>
        /// Hides the edit panel and moves it behind the cards.
        /// </summary>
        private void Button_ExitCardEdit_Click(object sender, EventArgs e)
        {
            GB_CardEdit.Enabled = false;
            GB_CardEdit.Visible = false;
            GB_CardEdit.SendToBack();
        }

        /// <summary>
        /// Checks the 25 edit boxes and, if they pass, writes them to the selected card's labels.
        /// </summary>
        private void Button_UpdateCard_Click(object sender, EventArgs e)
        {
            checked
            {
                int j0;
                // The result is kept as the string "True" or "False" and converted back to bool
                // when tested.
                string valid = Conversions.ToString(true);
                j0 = 0;
                do
                {
                    // Each j0 covers one group of five boxes (1-5, 6-10, ...). The four tests make
                    // all ten pairwise comparisons inside the group, so 16, 20, 16 in boxes 6 to 8
                    // fail. Values in different groups are never compared.
                    if ((decimal.Compare(EditCardArray[1 + j0 * 5].Value, EditCardArray[2 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[1 + j0 * 5].Value, EditCardArray[3 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[1 + j0 * 5].Value, EditCardArray[4 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[1 + j0 * 5].Value, EditCardArray[5 + j0 * 5].Value) == 0))
                        valid = Conversions.ToString(false);
                    if ((decimal.Compare(EditCardArray[2 + j0 * 5].Value, EditCardArray[3 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[2 + j0 * 5].Value, EditCardArray[4 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[2 + j0 * 5].Value, EditCardArray[5 + j0 * 5].Value) == 0))
                        valid = Conversions.ToString(false);
                    if ((decimal.Compare(EditCardArray[3 + j0 * 5].Value, EditCardArray[4 + j0 * 5].Value) == 0 | decimal.Compare(EditCardArray[3 + j0 * 5].Value, EditCardArray[5 + j0 * 5].Value) == 0))
                        valid = Conversions.ToString(false);
                    if ((decimal.Compare(EditCardArray[4 + j0 * 5].Value, EditCardArray[5 + j0 * 5].Value) == 0))
                        valid = Conversions.ToString(false);
                    j0 = (j0 + 1);
                } while (j0 <= 4);
                if (Conversions.ToBoolean(valid))
                {
                    j0 = 1;
                    do
                    {
                        // The centre square, 13, is never overwritten.
                        if (j0 != 13)
                            LabelArray[Convert.ToInt32(j0 + (NUD_WhichCard.Value - 1) * 25)].Text = Conversions.ToString(EditCardArray[j0].Value);
                        j0 = (j0 + 1);
                    }
                    while (j0 <= 25);
                    Interaction.MsgBox("Validation passed\nCard Updated", MsgBoxStyle.OkOnly);
                }
                else
                {
                    Interaction.MsgBox("Error, Invalid Card", MsgBoxStyle.OkOnly);
                }

            }
        }

        /// <summary>
        /// Fills the edit boxes with a random card. Group l0 draws five distinct numbers from
        /// l0*15+1 to l0*15+15.
        /// </summary>
        private void Button_RandomCard_Click(object sender, EventArgs e)
        {
            checked
            {
                int i;
                int j0;
                int k0;
                int l0;
                int[] pool = new int[15];
                System.Random random = new System.Random();
                l0 = 0;
                do
                {
                    k0 = 0;
                    do
                    {
                        // Fills the pool for this group; for l0 = 2 it holds 31 to 45.
                        pool[k0] = k0 + 1 + l0 * 15;
                        k0 = (k0 + 1);
                    } while (k0 <= 14);
                    k0 = 1;
                    do
                    {
                        j0 = 0;
                        // Next(1, 100) returns 1 to 99. The walk below steps j0 round the pool and
                        // counts only entries that are not zero, stopping on the i-th one.
                        i = random.Next(1, 100);
                        // j0 starts at 0 and is raised before each test, so the walk begins at
                        // entry 1 and wraps to 0 after 14. On a full pool with i = 17, it passes
                        // 1..14, 0, 1 and stops at entry 2, which is 3 for l0 = 0.
                        while (i > 0)
                        {
                            j0 = (j0 + 1);
                            if (j0 > 14)
                                j0 = 0;
                            if (pool[j0] != 0)
                                i = (i - 1);
                        }
                        // As in RandomAllCards, the free centre (13) is given no number: it keeps 99.
                        if (k0 + l0 * 5 != 13)
                            EditCardArray[k0 + l0 * 5].Value = pool[j0];
                        // Zero marks the drawn number as used. At least 11 entries stay non-zero
                        // during a draw, so the walk always ends. The centre draw (l0 = 2, k0 = 3)
                        // still removes a number from the pool.
                        pool[j0] = 0;
                        k0 = (k0 + 1);
                    } while (k0 <= 5);
                    l0 += 1;
                } while (l0 <= 4);
            }
        }

        /// <summary>
        /// Gives all ten cards new random numbers in their labels, using the same pool walk per
        /// group of five. The centre square is skipped without drawing, so its label text is left
        /// as it is.
        /// </summary>
        private void RandomAllCards_Click(object sender, EventArgs e)
        {
            checked
            {
                int i;
                int j0;
                int k0;
                int l0;
                int m0;
                int[] pool = new int[15];
                System.Random random = new System.Random();
                m0 = 0;
                do
                {
                    l0 = 0;
                    do
                    {
                        k0 = 0;
                        do
                        {
                            pool[k0] = k0 + 1 + l0 * 15;
                            k0 = (k0 + 1);
                        } while (k0 <= 14);
                        k0 = 1;
                        do
                        {
                            if (k0 + l0 * 5 != 13)
                            {
                                j0 = 0;
                                i = random.Next(1, 100);
                                while (i > 0)
                                {
                                    j0 = (j0 + 1);
                                    if (j0 > 14)
                                        j0 = 0;
                                    if (pool[j0] != 0)
                                        i = (i - 1);
                                }
                                // Entry k0 + l0*5 + m0*25; the last square of card 10 is 5 + 20 +
                                // 225 = 250.
                                LabelArray[k0 + l0 * 5 + m0 * 25].Text = pool[j0].ToString();
                                pool[j0] = 0;
                            }
                            k0 = (k0 + 1);
                        } while (k0 <= 5);
                        l0 += 1;
                    } while (l0 <= 4);
                    m0 = (m0 + 1);
                } while (m0 <= 9);
            }
        }

        /// <summary>
        /// Saves only when the dialog returns OK with a non-empty file name.
        /// </summary>
        private void Button_SaveCards_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.DefaultExt = "*.bgo";
            saveFileDialog1.Filter = "Fenbedex's Bingo Cards|*.bgo";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (saveFileDialog1.FileName.Length > 0)
                    SaveCards(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Loads only when the dialog returns OK with a non-empty file name.
        /// </summary>
        private void Button_LoadCards_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            OpenFileDialog1.DefaultExt = "*.bgo";
            OpenFileDialog1.Filter = "Fenbedex's Bingo Cards|*.bgo";
            if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                if (OpenFileDialog1.FileName.Length > 0)
                    LoadCards(OpenFileDialog1.FileName);
        }

        private object SaveCards(string filename)
        {
            checked
            {
                int i1;
                int j1;

                if (StringType.StrCmp(filename, "", false) != 0)
                {
                    RTB_Temp.Clear();
                    i1 = 0;
                    do
                    {
                        j1 = 1;
                        do
                        {
                            if (j1 != 13)
                            {
                                // Single-digit numbers get a leading "0", so "7" is written "07"
                                // and each field stays two characters wide.
                                if (LabelArray[j1 + i1 * 25].Text.Length == 1)
                                    RTB_Temp.AppendText("0");
                                RTB_Temp.AppendText(LabelArray[j1 + i1 * 25].Text);
                            }
                            else
                                RTB_Temp.AppendText("99");
                            j1 = (j1 + 1);
                        }
                        while (j1 <= 25);
                        // Each line ends in CRLF, so it is 50 characters plus 2.
                        RTB_Temp.AppendText("\r\n");
                        i1 = (i1 + 1);
                    } while (i1 <= 9);
                    RTB_Temp.SaveFile(filename, RichTextBoxStreamType.PlainText);
                }
                return null;
            }
        }
        /// <summary>
        /// Reads the two-digit fields back into the labels, moving position through the text as it
        /// goes.
        /// </summary>
        private object LoadCards(string filename)
        {
            checked
            {
                int position = 1;
                if (StringType.StrCmp(filename, "", false) != 0)
                {
                    RTB_Temp.Clear();
                    RTB_Temp.LoadFile(filename, RichTextBoxStreamType.PlainText);
                    // After CRLF becomes LF, each line is 51 characters: 50 digits and one
                    // newline.
                    RTB_Temp.Text = RTB_Temp.Text.Replace("\r\n", "\n");
                    // Ten lines make 510 characters, giving rows 9 (cards 1 to 10). Six lines make
                    // 306 characters, at most 310, giving rows 5 (cards 1 to 6). In that case all
                    // cards are randomised first, so cards 7 to 10 get fresh numbers.
                    int rows = RTB_Temp.TextLength > 310 ? 9 : 5;
                    if (RTB_Temp.TextLength <= 310)
                        RandomAllCards.PerformClick();
                    for (int i = 0; i <= rows; i++)
                    {
                        for (int j = 1; j <= 25; j++)
                        {
                            int val = Conversions.ToInteger(Strings.Mid(RTB_Temp.Text, position, 2));
                            // A 99 field leaves the label text unchanged, so the centre square is
                            // not given a number.
                            if (val != 99)
                                LabelArray[j + i * 25].Text = Conversions.ToString(val);
                            ToolTip1.SetToolTip(LabelArray[j + i * 25], "Card No." + (i + 1).ToString());
                            position = (position + 2);
                        };
                        // Steps over the newline at the end of each line.
                        position = (position + 1);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Stops the calling timer and returns the buttons, counters, counts and called-number list
        /// to their starting state, so cards can be edited, loaded and registered again.
        /// </summary>
        private void Button_Reset_Click(object sender, EventArgs e)
        {
            checked
            {
                int k;

                Timer1.Enabled = false;
                Button_AutoOn.Text = "Turn Auto On";
                Button_AutoOn.Enabled = false;
                Button_GetNumber.Enabled = false;
                Button_JackPot.Enabled = false;
                Button_Bingo.Enabled = false;
                JPcalls = 0;
                bingocalls = 0;
                Button_Register.Enabled = true;
                Button_SaveCards.Enabled = true;
                Button_LoadCards.Enabled = true;
                ButtonEditCards.Enabled = true;
                Label_Left2Call.Text = "75";
                Label_NumbersCalled.Text = "0";
                ListBox1.Items.Clear();
                // A winning card is Indeterminate, and Indeterminate still counts as Checked.
                // Setting it back to Checked lets that card be tested and win again.
                for (k = 1; k <= CBCardArray.Length - 1; k++)
                    if (CBCardArray[k].Checked)
                        CBCardArray[k].CheckState = CheckState.Checked;
                // Clears the block that the first bingo puts on further bingo announcements.
                if (CheckBox1.CheckState == CheckState.Indeterminate)
                    CheckBox1.Checked = false;
                for (k = 1; k <= CBCardArray.Length - 1; k++)
                    CBCardArray[k].Enabled = true;
                for (k = 1; k <= LabelArray.Length - 1; k++)
                    LabelArray[k].Visible = true;
                ShowCards();
            }
        }
    }
}
