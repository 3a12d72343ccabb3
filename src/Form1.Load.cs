/*
 * Sets up a bingo form. At load, the numbered designer labels, checkboxes and up-down controls are
 * gathered into 1-based arrays, placed on the form and given click handlers. It then loads the
 * last saved cards from the start-up directory, or randomizes them, and paints which of the ten
 * 25-cell cards are active. Card cells are addressed as LabelArray[j + (card - 1) * 25], and cell
 * 13 of each card is a red, blank cell with no click handler. Clicking a cell recolors every cell
 * on any card that shows the same number, while the user labels toggle one at a time. Closing is
 * refused while auto mode runs, and once closed the cards and games are saved to the path captured
 * at load.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Form1_Load(object sender, System.EventArgs e)
        {
            int i;
            this.Text = this.Text + " v1.10";
            // The start-up directory is captured once. LastCards.bgo is read here and written in
            // Form1_Closed from this same path, even if the current directory changes later.
            recoverpath = FileSystem.CurDir();
            // Must run before the loops below, which read every array slot it fills.
            SetControlArray();
            // Index 0 is never used: all these arrays are 1-based, so a control's index matches
            // the number in its name.
            for (i = 1; i <= LabelArray.Length - 1; i++)
            {
                this.Controls.Add(LabelArray[i]);
                // These are 13 + 25k for k = 0..9, the middle cell of each 25-cell card; for
                // example, card 4 spans 76..100 and its middle is 88. They stay blank and red and
                // get no Click handler, so LabelArray_Click never parses their empty text.
                if (i == 13 | i == 38 | i == 63 | i == 88 | i == 113 | i == 138 | i == 163 | i == 188 | i == 213 | i == 238)
                {
                    LabelArray[i].Text = "";
                    LabelArray[i].BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    LabelArray[i].Click += LabelArray_Click;
                }
            }
            // User labels 1..25 go in GroupBox1 and 26..50 in GroupBox2, and both groups share one
            // toggle handler.
            for (i = 1; i <= 25; i++)
            {
                GroupBox1.Controls.Add(UserLabelArray[i]);
                UserLabelArray[i].Click += userLabelArray_Click;
            }
            for (i = 26; i <= 50; i++)
            {
                GroupBox2.Controls.Add(UserLabelArray[i]);
                UserLabelArray[i].Click += userLabelArray_Click;
            }
            // LabelArray_Click ignores clicks only when this flag equals 2.
            loaded = 1;
            for (i = 1; i <= 10; i++)
            {
                this.Controls.Add(CBCardArray[i]);
                // The handler is attached before the cards are loaded or randomized, so any
                // checkbox change made by those steps already repaints through ShowCards.
                CBCardArray[i].CheckedChanged += CBCardArray_CheckedChanged;
            }
            if (System.IO.File.Exists(recoverpath + @"\LastCards.bgo"))
                LoadCards(recoverpath + @"\LastCards.bgo");
            else
            {
                // PerformClick runs the RandomAllCards Click handler as if the user had pressed
                // it, filling the cards when no saved file exists.
                RandomAllCards.PerformClick();
            }
            string AppName = "MirolixBingo";
            // AppName is passed by ref, so DapiStart may change this local, but the value is not
            // read afterwards.
            DapiStart(ref AppName);
            LoadGames();
            // The reset button's Click handler runs only after LoadGames has finished.
            Button_Reset.PerformClick();
            CB_BingoGame.SelectedIndex = 0;
            CB_JPGame.SelectedIndex = 0;
            CB_JPActive.Checked = false;
            // The final ShowCards sets the color of every cell from its card's checkbox,
            // overwriting any colors the steps above left on the cells.
            ShowCards();
        }

        /// <summary>
        /// Runs only after a close was not cancelled. Auto mode is shown as off and Timer1 is
        /// stopped first, then DapiStop runs, then the cards and games are written.
        /// </summary>
        private void Form1_Closed(object eventSender, System.EventArgs eventArgs)
        {
            Button_AutoOn.Text = "Turn Auto On";
            Timer1.Enabled = false;
            DapiStop();
            // Writes the same LastCards.bgo that Form1_Load reads on the next start.
            SaveCards(recoverpath + @"\LastCards.bgo");
            SaveGames();
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The close is refused if the auto button reads "Turn Off Auto" or Timer1 is still
            // enabled. The comparison is case-sensitive because the last StrCmp argument is false,
            // and the non-short-circuit | evaluates both sides.
            if (StringType.StrCmp(Button_AutoOn.Text, "Turn Off Auto", false) == 0 | Timer1.Enabled)
            {
                // Setting Cancel keeps the form open, so Form1_Closed and its saves do not run.
                e.Cancel = true;
                Interaction.MsgBox("Please Turn Off Auto Before Exiting", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Each designer control LabelN lands at index N, so card c owns Label((c - 1) * 25 + 1)
        /// through Label(c * 25); for example, card 2 is Label26..Label50. The click handlers
        /// recover N from the control's Name, so the names must keep the same numbering as these
        /// slots.
        /// </summary>
        public void SetControlArray()
        {
            LabelArray[1] = Label1;
            LabelArray[2] = Label2;
            LabelArray[3] = Label3;
            LabelArray[4] = Label4;
            LabelArray[5] = Label5;
            LabelArray[6] = Label6;
            LabelArray[7] = Label7;
            LabelArray[8] = Label8;
            LabelArray[9] = Label9;
            LabelArray[10] = Label10;
            LabelArray[11] = Label11;
            LabelArray[12] = Label12;
            LabelArray[13] = Label13;
            LabelArray[14] = Label14;
            LabelArray[15] = Label15;
            LabelArray[16] = Label16;
            LabelArray[17] = Label17;
            LabelArray[18] = Label18;
            LabelArray[19] = Label19;
            LabelArray[20] = Label20;
            LabelArray[21] = Label21;
            LabelArray[22] = Label22;
            LabelArray[23] = Label23;
            LabelArray[24] = Label24;
            LabelArray[25] = Label25;
            LabelArray[26] = Label26;
            LabelArray[27] = Label27;
            LabelArray[28] = Label28;
            LabelArray[29] = Label29;
            LabelArray[30] = Label30;
            LabelArray[31] = Label31;
            LabelArray[32] = Label32;
            LabelArray[33] = Label33;
            LabelArray[34] = Label34;
            LabelArray[35] = Label35;
            LabelArray[36] = Label36;
            LabelArray[37] = Label37;
            LabelArray[38] = Label38;
            LabelArray[39] = Label39;
            LabelArray[40] = Label40;
            LabelArray[41] = Label41;
            LabelArray[42] = Label42;
            LabelArray[43] = Label43;
            LabelArray[44] = Label44;
            LabelArray[45] = Label45;
            LabelArray[46] = Label46;
            LabelArray[47] = Label47;
            LabelArray[48] = Label48;
            LabelArray[49] = Label49;
            LabelArray[50] = Label50;
            LabelArray[51] = Label51;
            LabelArray[52] = Label52;
            LabelArray[53] = Label53;
            LabelArray[54] = Label54;
            LabelArray[55] = Label55;
            LabelArray[56] = Label56;
            LabelArray[57] = Label57;
            LabelArray[58] = Label58;
            LabelArray[59] = Label59;
            LabelArray[60] = Label60;
            LabelArray[61] = Label61;
            LabelArray[62] = Label62;
            LabelArray[63] = Label63;
            LabelArray[64] = Label64;
            LabelArray[65] = Label65;
            LabelArray[66] = Label66;
            LabelArray[67] = Label67;
            LabelArray[68] = Label68;
            LabelArray[69] = Label69;
            LabelArray[70] = Label70;
            LabelArray[71] = Label71;
            LabelArray[72] = Label72;
            LabelArray[73] = Label73;
            LabelArray[74] = Label74;
            LabelArray[75] = Label75;
            LabelArray[76] = Label76;
            LabelArray[77] = Label77;
            LabelArray[78] = Label78;
            LabelArray[79] = Label79;
            LabelArray[80] = Label80;
            LabelArray[81] = Label81;
            LabelArray[82] = Label82;
            LabelArray[83] = Label83;
            LabelArray[84] = Label84;
            LabelArray[85] = Label85;
            LabelArray[86] = Label86;
            LabelArray[87] = Label87;
            LabelArray[88] = Label88;
            LabelArray[89] = Label89;
            LabelArray[90] = Label90;
            LabelArray[91] = Label91;
            LabelArray[92] = Label92;
            LabelArray[93] = Label93;
            LabelArray[94] = Label94;
            LabelArray[95] = Label95;
            LabelArray[96] = Label96;
            LabelArray[97] = Label97;
            LabelArray[98] = Label98;
            LabelArray[99] = Label99;
            LabelArray[100] = Label100;
            LabelArray[101] = Label101;
            LabelArray[102] = Label102;
            LabelArray[103] = Label103;
            LabelArray[104] = Label104;
            LabelArray[105] = Label105;
            LabelArray[106] = Label106;
            LabelArray[107] = Label107;
            LabelArray[108] = Label108;
            LabelArray[109] = Label109;
            LabelArray[110] = Label110;
            LabelArray[111] = Label111;
            LabelArray[112] = Label112;
            LabelArray[113] = Label113;
            LabelArray[114] = Label114;
            LabelArray[115] = Label115;
            LabelArray[116] = Label116;
            LabelArray[117] = Label117;
            LabelArray[118] = Label118;
            LabelArray[119] = Label119;
            LabelArray[120] = Label120;
            LabelArray[121] = Label121;
            LabelArray[122] = Label122;
            LabelArray[123] = Label123;
            LabelArray[124] = Label124;
            LabelArray[125] = Label125;
            LabelArray[126] = Label126;
            LabelArray[127] = Label127;
            LabelArray[128] = Label128;
            LabelArray[129] = Label129;
            LabelArray[130] = Label130;
            LabelArray[131] = Label131;
            LabelArray[132] = Label132;
            LabelArray[133] = Label133;
            LabelArray[134] = Label134;
            LabelArray[135] = Label135;
            LabelArray[136] = Label136;
            LabelArray[137] = Label137;
            LabelArray[138] = Label138;
            LabelArray[139] = Label139;
            LabelArray[140] = Label140;
            LabelArray[141] = Label141;
            LabelArray[142] = Label142;
            LabelArray[143] = Label143;
            LabelArray[144] = Label144;
            LabelArray[145] = Label145;
            LabelArray[146] = Label146;
            LabelArray[147] = Label147;
            LabelArray[148] = Label148;
            LabelArray[149] = Label149;
            LabelArray[150] = Label150;
            LabelArray[151] = Label151;
            LabelArray[152] = Label152;
            LabelArray[153] = Label153;
            LabelArray[154] = Label154;
            LabelArray[155] = Label155;
            LabelArray[156] = Label156;
            LabelArray[157] = Label157;
            LabelArray[158] = Label158;
            LabelArray[159] = Label159;
            LabelArray[160] = Label160;
            LabelArray[161] = Label161;
            LabelArray[162] = Label162;
            LabelArray[163] = Label163;
            LabelArray[164] = Label164;
            LabelArray[165] = Label165;
            LabelArray[166] = Label166;
            LabelArray[167] = Label167;
            LabelArray[168] = Label168;
            LabelArray[169] = Label169;
            LabelArray[170] = Label170;
            LabelArray[171] = Label171;
            LabelArray[172] = Label172;
            LabelArray[173] = Label173;
            LabelArray[174] = Label174;
            LabelArray[175] = Label175;
            LabelArray[176] = Label176;
            LabelArray[177] = Label177;
            LabelArray[178] = Label178;
            LabelArray[179] = Label179;
            LabelArray[180] = Label180;
            LabelArray[181] = Label181;
            LabelArray[182] = Label182;
            LabelArray[183] = Label183;
            LabelArray[184] = Label184;
            LabelArray[185] = Label185;
            LabelArray[186] = Label186;
            LabelArray[187] = Label187;
            LabelArray[188] = Label188;
            LabelArray[189] = Label189;
            LabelArray[190] = Label190;
            LabelArray[191] = Label191;
            LabelArray[192] = Label192;
            LabelArray[193] = Label193;
            LabelArray[194] = Label194;
            LabelArray[195] = Label195;
            LabelArray[196] = Label196;
            LabelArray[197] = Label197;
            LabelArray[198] = Label198;
            LabelArray[199] = Label199;
            LabelArray[200] = Label200;
            LabelArray[201] = Label201;
            LabelArray[202] = Label202;
            LabelArray[203] = Label203;
            LabelArray[204] = Label204;
            LabelArray[205] = Label205;
            LabelArray[206] = Label206;
            LabelArray[207] = Label207;
            LabelArray[208] = Label208;
            LabelArray[209] = Label209;
            LabelArray[210] = Label210;
            LabelArray[211] = Label211;
            LabelArray[212] = Label212;
            LabelArray[213] = Label213;
            LabelArray[214] = Label214;
            LabelArray[215] = Label215;
            LabelArray[216] = Label216;
            LabelArray[217] = Label217;
            LabelArray[218] = Label218;
            LabelArray[219] = Label219;
            LabelArray[220] = Label220;
            LabelArray[221] = Label221;
            LabelArray[222] = Label222;
            LabelArray[223] = Label223;
            LabelArray[224] = Label224;
            LabelArray[225] = Label225;
            LabelArray[226] = Label226;
            LabelArray[227] = Label227;
            LabelArray[228] = Label228;
            LabelArray[229] = Label229;
            LabelArray[230] = Label230;
            LabelArray[231] = Label231;
            LabelArray[232] = Label232;
            LabelArray[233] = Label233;
            LabelArray[234] = Label234;
            LabelArray[235] = Label235;
            LabelArray[236] = Label236;
            LabelArray[237] = Label237;
            LabelArray[238] = Label238;
            LabelArray[239] = Label239;
            LabelArray[240] = Label240;
            LabelArray[241] = Label241;
            LabelArray[242] = Label242;
            LabelArray[243] = Label243;
            LabelArray[244] = Label244;
            LabelArray[245] = Label245;
            LabelArray[246] = Label246;
            LabelArray[247] = Label247;
            LabelArray[248] = Label248;
            LabelArray[249] = Label249;
            LabelArray[250] = Label250;

            // Entries 1..25 are placed in GroupBox1 and entries 26..50 in GroupBox2 by Form1_Load.
            UserLabelArray[1] = UserLabel1;
            UserLabelArray[2] = UserLabel2;
            UserLabelArray[3] = UserLabel3;
            UserLabelArray[4] = UserLabel4;
            UserLabelArray[5] = UserLabel5;
            UserLabelArray[6] = UserLabel6;
            UserLabelArray[7] = UserLabel7;
            UserLabelArray[8] = UserLabel8;
            UserLabelArray[9] = UserLabel9;
            UserLabelArray[10] = UserLabel10;
            UserLabelArray[11] = UserLabel11;
            UserLabelArray[12] = UserLabel12;
            UserLabelArray[13] = UserLabel13;
            UserLabelArray[14] = UserLabel14;
            UserLabelArray[15] = UserLabel15;
            UserLabelArray[16] = UserLabel16;
            UserLabelArray[17] = UserLabel17;
            UserLabelArray[18] = UserLabel18;
            UserLabelArray[19] = UserLabel19;
            UserLabelArray[20] = UserLabel20;
            UserLabelArray[21] = UserLabel21;
            UserLabelArray[22] = UserLabel22;
            UserLabelArray[23] = UserLabel23;
            UserLabelArray[24] = UserLabel24;
            UserLabelArray[25] = UserLabel25;
            UserLabelArray[26] = UserLabel26;
            UserLabelArray[27] = UserLabel27;
            UserLabelArray[28] = UserLabel28;
            UserLabelArray[29] = UserLabel29;
            UserLabelArray[30] = UserLabel30;
            UserLabelArray[31] = UserLabel31;
            UserLabelArray[32] = UserLabel32;
            UserLabelArray[33] = UserLabel33;
            UserLabelArray[34] = UserLabel34;
            UserLabelArray[35] = UserLabel35;
            UserLabelArray[36] = UserLabel36;
            UserLabelArray[37] = UserLabel37;
            UserLabelArray[38] = UserLabel38;
            UserLabelArray[39] = UserLabel39;
            UserLabelArray[40] = UserLabel40;
            UserLabelArray[41] = UserLabel41;
            UserLabelArray[42] = UserLabel42;
            UserLabelArray[43] = UserLabel43;
            UserLabelArray[44] = UserLabel44;
            UserLabelArray[45] = UserLabel45;
            UserLabelArray[46] = UserLabel46;
            UserLabelArray[47] = UserLabel47;
            UserLabelArray[48] = UserLabel48;
            UserLabelArray[49] = UserLabel49;
            UserLabelArray[50] = UserLabel50;

            // One checkbox per card: in ShowCards, CBCardArray[c] decides the state of cells (c -
            // 1) * 25 + 1 through c * 25.
            CBCardArray[1] = CB_Card1;
            CBCardArray[2] = CB_Card2;
            CBCardArray[3] = CB_Card3;
            CBCardArray[4] = CB_Card4;
            CBCardArray[5] = CB_Card5;
            CBCardArray[6] = CB_Card6;
            CBCardArray[7] = CB_Card7;
            CBCardArray[8] = CB_Card8;
            CBCardArray[9] = CB_Card9;
            CBCardArray[10] = CB_Card10;

            // 25 entries, matching the cell count of one card.
            EditCardArray[1] = NUDEditCard1;
            EditCardArray[2] = NUDEditCard2;
            EditCardArray[3] = NUDEditCard3;
            EditCardArray[4] = NUDEditCard4;
            EditCardArray[5] = NUDEditCard5;
            EditCardArray[6] = NUDEditCard6;
            EditCardArray[7] = NUDEditCard7;
            EditCardArray[8] = NUDEditCard8;
            EditCardArray[9] = NUDEditCard9;
            EditCardArray[10] = NUDEditCard10;
            EditCardArray[11] = NUDEditCard11;
            EditCardArray[12] = NUDEditCard12;
            EditCardArray[13] = NUDEditCard13;
            EditCardArray[14] = NUDEditCard14;
            EditCardArray[15] = NUDEditCard15;
            EditCardArray[16] = NUDEditCard16;
            EditCardArray[17] = NUDEditCard17;
            EditCardArray[18] = NUDEditCard18;
            EditCardArray[19] = NUDEditCard19;
            EditCardArray[20] = NUDEditCard20;
            EditCardArray[21] = NUDEditCard21;
            EditCardArray[22] = NUDEditCard22;
            EditCardArray[23] = NUDEditCard23;
            EditCardArray[24] = NUDEditCard24;
            EditCardArray[25] = NUDEditCard25;
        }

        private void LabelArray_Click(object sender, System.EventArgs e)
        {
            // A number is marked or unmarked only when loaded is not 2 and Button_Register is
            // disabled; otherwise the click does nothing.
            if (loaded != 2 && !Button_Register.Enabled)
            {
                // Mid is 1-based, so starting at position 6 skips the 5-character "Label" prefix
                // and turns Label137 into 137. The cell's text must parse as an integer, or
                // FromString throws.
                int i = IntegerType.FromString(Strings.Mid(((System.Windows.Forms.Control)sender).Name, 6));
                int LabelText = IntegerType.FromString(LabelArray[i].Text);
                // For a named color, Color.ToString gives "Color [WhiteSmoke]", so this checks for
                // an unmarked cell. A marked cell whose number is not in ListBox1 is unmarked; any
                // other cell is marked Cyan. IndexOf compares with Equals against a boxed int, so
                // it finds the number only if ListBox1 holds int items. Example: clicking a
                // WhiteSmoke cell showing 37 takes the else branch and turns it Cyan. A second
                // click finds Cyan and, unless 37 is listed, sets it back to WhiteSmoke.
                if (!(StringType.StrCmp(LabelArray[i].BackColor.ToString(), "Color [WhiteSmoke]", false) == 0) & ListBox1.Items.IndexOf(LabelText) == -1)
                {
                    int m;
                    // Mid from position 35 strips the "System.Windows.Forms.Label, Text: " prefix
                    // that Label.ToString produces, leaving the clicked text. Every label with
                    // that same text is recolored, on any card, including cards whose cells are
                    // disabled.
                    for (m = 1; m <= LabelArray.Length - 1; m++)
                        if (StringType.StrCmp(LabelArray[m].Text, Strings.Mid(sender.ToString(), 35), false) == 0)
                            LabelArray[m].BackColor = System.Drawing.Color.WhiteSmoke;
                }
                else
                {
                    int m;
                    for (m = 1; m <= LabelArray.Length - 1; m++)
                        if (StringType.StrCmp(LabelArray[m].Text, Strings.Mid(sender.ToString(), 35), false) == 0)
                            LabelArray[m].BackColor = System.Drawing.Color.Cyan;
                }
                // After the recolor loops, the middle cells of all ten cards, checked or not, are
                // set red, so an unchecked card's gray middle also turns red here.
                LabelArray[13].BackColor = System.Drawing.Color.Red;
                LabelArray[38].BackColor = System.Drawing.Color.Red;
                LabelArray[63].BackColor = System.Drawing.Color.Red;
                LabelArray[88].BackColor = System.Drawing.Color.Red;
                LabelArray[113].BackColor = System.Drawing.Color.Red;
                LabelArray[138].BackColor = System.Drawing.Color.Red;
                LabelArray[163].BackColor = System.Drawing.Color.Red;
                LabelArray[188].BackColor = System.Drawing.Color.Red;
                LabelArray[213].BackColor = System.Drawing.Color.Red;
                LabelArray[238].BackColor = System.Drawing.Color.Red;
                MakeRed();
            }
        }

        private void CBCardArray_CheckedChanged(object sender, System.EventArgs e)
        {
            // Any checkbox change repaints all ten cards, not only the one that changed.
            ShowCards();
        }

        /// <summary>
        /// The return value is always null. Card i covers cells j + (i - 1) * 25 for j = 1..25; for
        /// example, card 3 covers 51..75 with its middle at 63.
        /// </summary>
        private object ShowCards()
        {
            int j, i;
            for (i = 1; i <= CBCardArray.Length - 1; i++)
            {
                if (!CBCardArray[i].Checked)
                {
                    // An unchecked card's cells, middle included, are disabled and turned
                    // LightGray.
                    for (j = 1; j <= 25; j++)
                    {
                        LabelArray[(j + (i - 1) * 25)].Enabled = false;
                        LabelArray[(j + (i - 1) * 25)].BackColor = System.Drawing.Color.LightGray;
                    }
                }
                else
                {
                    // Checking a card resets all its cells to WhiteSmoke, so any earlier Cyan
                    // marks on that card are cleared and LabelArray_Click will treat those cells
                    // as unmarked.
                    for (j = 1; j <= 25; j++)
                    {
                        LabelArray[(j + (i - 1) * 25)].Enabled = true;
                        LabelArray[(j + (i - 1) * 25)].BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    // The middle cell is enabled along with the rest but has no Click handler, so
                    // clicking it still does nothing; only its color is restored here.
                    LabelArray[(13 + (i - 1) * 25)].BackColor = System.Drawing.Color.Red;
                }
            }

            return null;
        }

        private void userLabelArray_Click(object sender, System.EventArgs e)
        {
            // Starting at position 10 skips the 9-character "UserLabel" prefix, so UserLabel12
            // gives 12.
            int i = IntegerType.FromString(Strings.Mid(((System.Windows.Forms.Control)sender).Name, 10));
            // Toggles between DarkGray and WhiteSmoke. Any other starting color, such as the one
            // set in the designer, becomes DarkGray on the first click.
            if (StringType.StrCmp(UserLabelArray[i].BackColor.ToString(), "Color [DarkGray]", false) == 0)
                UserLabelArray[i].BackColor = System.Drawing.Color.WhiteSmoke;
            else
            {
                UserLabelArray[i].BackColor = System.Drawing.Color.DarkGray;
            }
        }
    }
}
