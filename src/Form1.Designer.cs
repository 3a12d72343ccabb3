using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creates the form's controls, each through its property so that the property's setter
        /// wires its handlers, then lays them out. The card squares, pattern squares, card boxes
        /// and editors are placed in loops over the arrays that SetControlArray fills; Form1_Load
        /// adds the squares and the card boxes to their containers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label1 = new Label(); Label2 = new Label(); Label3 = new Label(); Label4 = new Label(); Label5 = new Label(); Label6 = new Label(); Label7 = new Label(); Label8 = new Label(); Label9 = new Label(); Label10 = new Label();
            Label11 = new Label(); Label12 = new Label(); Label13 = new Label(); Label14 = new Label(); Label15 = new Label(); Label16 = new Label(); Label17 = new Label(); Label18 = new Label(); Label19 = new Label(); Label20 = new Label();
            Label21 = new Label(); Label22 = new Label(); Label23 = new Label(); Label24 = new Label(); Label25 = new Label(); Label26 = new Label(); Label27 = new Label(); Label28 = new Label(); Label29 = new Label(); Label30 = new Label();
            Label31 = new Label(); Label32 = new Label(); Label33 = new Label(); Label34 = new Label(); Label35 = new Label(); Label36 = new Label(); Label37 = new Label(); Label38 = new Label(); Label39 = new Label(); Label40 = new Label();
            Label41 = new Label(); Label42 = new Label(); Label43 = new Label(); Label44 = new Label(); Label45 = new Label(); Label46 = new Label(); Label47 = new Label(); Label48 = new Label(); Label49 = new Label(); Label50 = new Label();
            Label51 = new Label(); Label52 = new Label(); Label53 = new Label(); Label54 = new Label(); Label55 = new Label(); Label56 = new Label(); Label57 = new Label(); Label58 = new Label(); Label59 = new Label(); Label60 = new Label();
            Label61 = new Label(); Label62 = new Label(); Label63 = new Label(); Label64 = new Label(); Label65 = new Label(); Label66 = new Label(); Label67 = new Label(); Label68 = new Label(); Label69 = new Label(); Label70 = new Label();
            Label71 = new Label(); Label72 = new Label(); Label73 = new Label(); Label74 = new Label(); Label75 = new Label(); Label76 = new Label(); Label77 = new Label(); Label78 = new Label(); Label79 = new Label(); Label80 = new Label();
            Label81 = new Label(); Label82 = new Label(); Label83 = new Label(); Label84 = new Label(); Label85 = new Label(); Label86 = new Label(); Label87 = new Label(); Label88 = new Label(); Label89 = new Label(); Label90 = new Label();
            Label91 = new Label(); Label92 = new Label(); Label93 = new Label(); Label94 = new Label(); Label95 = new Label(); Label96 = new Label(); Label97 = new Label(); Label98 = new Label(); Label99 = new Label(); Label100 = new Label();
            Label101 = new Label(); Label102 = new Label(); Label103 = new Label(); Label104 = new Label(); Label105 = new Label(); Label106 = new Label(); Label107 = new Label(); Label108 = new Label(); Label109 = new Label(); Label110 = new Label();
            Label111 = new Label(); Label112 = new Label(); Label113 = new Label(); Label114 = new Label(); Label115 = new Label(); Label116 = new Label(); Label117 = new Label(); Label118 = new Label(); Label119 = new Label(); Label120 = new Label();
            Label121 = new Label(); Label122 = new Label(); Label123 = new Label(); Label124 = new Label(); Label125 = new Label(); Label126 = new Label(); Label127 = new Label(); Label128 = new Label(); Label129 = new Label(); Label130 = new Label();
            Label131 = new Label(); Label132 = new Label(); Label133 = new Label(); Label134 = new Label(); Label135 = new Label(); Label136 = new Label(); Label137 = new Label(); Label138 = new Label(); Label139 = new Label(); Label140 = new Label();
            Label141 = new Label(); Label142 = new Label(); Label143 = new Label(); Label144 = new Label(); Label145 = new Label(); Label146 = new Label(); Label147 = new Label(); Label148 = new Label(); Label149 = new Label(); Label150 = new Label();
            Label151 = new Label(); Label152 = new Label(); Label153 = new Label(); Label154 = new Label(); Label155 = new Label(); Label156 = new Label(); Label157 = new Label(); Label158 = new Label(); Label159 = new Label(); Label160 = new Label();
            Label161 = new Label(); Label162 = new Label(); Label163 = new Label(); Label164 = new Label(); Label165 = new Label(); Label166 = new Label(); Label167 = new Label(); Label168 = new Label(); Label169 = new Label(); Label170 = new Label();
            Label171 = new Label(); Label172 = new Label(); Label173 = new Label(); Label174 = new Label(); Label175 = new Label(); Label176 = new Label(); Label177 = new Label(); Label178 = new Label(); Label179 = new Label(); Label180 = new Label();
            Label181 = new Label(); Label182 = new Label(); Label183 = new Label(); Label184 = new Label(); Label185 = new Label(); Label186 = new Label(); Label187 = new Label(); Label188 = new Label(); Label189 = new Label(); Label190 = new Label();
            Label191 = new Label(); Label192 = new Label(); Label193 = new Label(); Label194 = new Label(); Label195 = new Label(); Label196 = new Label(); Label197 = new Label(); Label198 = new Label(); Label199 = new Label(); Label200 = new Label();
            Label201 = new Label(); Label202 = new Label(); Label203 = new Label(); Label204 = new Label(); Label205 = new Label(); Label206 = new Label(); Label207 = new Label(); Label208 = new Label(); Label209 = new Label(); Label210 = new Label();
            Label211 = new Label(); Label212 = new Label(); Label213 = new Label(); Label214 = new Label(); Label215 = new Label(); Label216 = new Label(); Label217 = new Label(); Label218 = new Label(); Label219 = new Label(); Label220 = new Label();
            Label221 = new Label(); Label222 = new Label(); Label223 = new Label(); Label224 = new Label(); Label225 = new Label(); Label226 = new Label(); Label227 = new Label(); Label228 = new Label(); Label229 = new Label(); Label230 = new Label();
            Label231 = new Label(); Label232 = new Label(); Label233 = new Label(); Label234 = new Label(); Label235 = new Label(); Label236 = new Label(); Label237 = new Label(); Label238 = new Label(); Label239 = new Label(); Label240 = new Label();
            Label241 = new Label(); Label242 = new Label(); Label243 = new Label(); Label244 = new Label(); Label245 = new Label(); Label246 = new Label(); Label247 = new Label(); Label248 = new Label(); Label249 = new Label(); Label250 = new Label();
            UserLabel1 = new Label(); UserLabel2 = new Label(); UserLabel3 = new Label(); UserLabel4 = new Label(); UserLabel5 = new Label(); UserLabel6 = new Label(); UserLabel7 = new Label(); UserLabel8 = new Label(); UserLabel9 = new Label(); UserLabel10 = new Label();
            UserLabel11 = new Label(); UserLabel12 = new Label(); UserLabel13 = new Label(); UserLabel14 = new Label(); UserLabel15 = new Label(); UserLabel16 = new Label(); UserLabel17 = new Label(); UserLabel18 = new Label(); UserLabel19 = new Label(); UserLabel20 = new Label();
            UserLabel21 = new Label(); UserLabel22 = new Label(); UserLabel23 = new Label(); UserLabel24 = new Label(); UserLabel25 = new Label(); UserLabel26 = new Label(); UserLabel27 = new Label(); UserLabel28 = new Label(); UserLabel29 = new Label(); UserLabel30 = new Label();
            UserLabel31 = new Label(); UserLabel32 = new Label(); UserLabel33 = new Label(); UserLabel34 = new Label(); UserLabel35 = new Label(); UserLabel36 = new Label(); UserLabel37 = new Label(); UserLabel38 = new Label(); UserLabel39 = new Label(); UserLabel40 = new Label();
            UserLabel41 = new Label(); UserLabel42 = new Label(); UserLabel43 = new Label(); UserLabel44 = new Label(); UserLabel45 = new Label(); UserLabel46 = new Label(); UserLabel47 = new Label(); UserLabel48 = new Label(); UserLabel49 = new Label(); UserLabel50 = new Label();
            CB_Card1 = new CheckBox(); CB_Card2 = new CheckBox(); CB_Card3 = new CheckBox(); CB_Card4 = new CheckBox(); CB_Card5 = new CheckBox(); CB_Card6 = new CheckBox(); CB_Card7 = new CheckBox(); CB_Card8 = new CheckBox(); CB_Card9 = new CheckBox(); CB_Card10 = new CheckBox();
            NUDEditCard1 = new NumericUpDown(); NUDEditCard2 = new NumericUpDown(); NUDEditCard3 = new NumericUpDown(); NUDEditCard4 = new NumericUpDown(); NUDEditCard5 = new NumericUpDown();
            NUDEditCard6 = new NumericUpDown(); NUDEditCard7 = new NumericUpDown(); NUDEditCard8 = new NumericUpDown(); NUDEditCard9 = new NumericUpDown(); NUDEditCard10 = new NumericUpDown();
            NUDEditCard11 = new NumericUpDown(); NUDEditCard12 = new NumericUpDown(); NUDEditCard13 = new NumericUpDown(); NUDEditCard14 = new NumericUpDown(); NUDEditCard15 = new NumericUpDown();
            NUDEditCard16 = new NumericUpDown(); NUDEditCard17 = new NumericUpDown(); NUDEditCard18 = new NumericUpDown(); NUDEditCard19 = new NumericUpDown(); NUDEditCard20 = new NumericUpDown();
            NUDEditCard21 = new NumericUpDown(); NUDEditCard22 = new NumericUpDown(); NUDEditCard23 = new NumericUpDown(); NUDEditCard24 = new NumericUpDown(); NUDEditCard25 = new NumericUpDown();
            NUD_WhichCard = new NumericUpDown(); GB_CardEdit = new GroupBox(); GB_size = new GroupBox(); GroupBox1 = new GroupBox(); GroupBox2 = new GroupBox();
            Button_Register = new Button(); Button_GetNumber = new Button(); Button_AutoOn = new Button(); Button_Bingo = new Button(); Button_JackPot = new Button(); Button_Reset = new Button();
            Button_WTG = new Button(); Button_GLALL = new Button(); ButtonTY = new Button(); Button_SaveCards = new Button(); Button_LoadCards = new Button(); ButtonEditCards = new Button();
            Button_ShowHide = new Button(); Button_RandomCard = new Button(); Button_UpdateCard = new Button(); Button_ExitCardEdit = new Button();
            Lable_Hostname = new Label(); LabelLeft2Call = new Label(); Label_Left2Call = new Label(); LabelNumbersCalled = new Label(); Label_NumbersCalled = new Label(); LabelSpeed = new Label(); LabelRedSpot = new Label();
            ListBox1 = new ListBox(); NumericUpDown1 = new NumericUpDown(); CheckBox1 = new CheckBox(); CB_AlwaysOnTop = new CheckBox();
            CB_BingoGame = new ComboBox(); CB_JPGame = new ComboBox(); CB_Twisted = new CheckBox(); CB_JPTwisted = new CheckBox(); CB_JPActive = new CheckBox();
            ContextMenu1 = new ContextMenu(); ContextMenu2 = new ContextMenu(); ContextMenu3 = new ContextMenu(); ContextMenu4 = new ContextMenu();
            RandomAllCards = new MenuItem("Random All Cards"); MI_SaveBingoGame = new MenuItem("Save Bingo Game"); MI_DeleteBingo = new MenuItem("Delete Bingo Game");
            MI_SaveJPGame = new MenuItem("Save Jackpot Game"); MI_DeleteJP = new MenuItem("Delete Jackpot Game"); MI_Recover = new MenuItem("Recover");
            RTB_Temp = new RichTextBox(); ToolTip1 = new ToolTip(components);
            Timer1 = new Timer(components); Timer2 = new Timer(components); Timer3 = new Timer(components);
            ContextMenu1.MenuItems.Add(RandomAllCards);
            ContextMenu2.MenuItems.AddRange(new MenuItem[] { MI_SaveBingoGame, MI_DeleteBingo });
            ContextMenu3.MenuItems.AddRange(new MenuItem[] { MI_SaveJPGame, MI_DeleteJP });
            ContextMenu4.MenuItems.Add(MI_Recover);
            SetControlArray();

            // Ten cards in two rows of five, each under its check box. Square k of a card stands in
            // column (k - 1) / 5 (B I N G O) and row (k - 1) % 5.
            for (int i = 1; i <= 250; i++)
            {
                int card = (i - 1) / 25, square = (i - 1) % 25;
                LabelArray[i].Name = "Label" + i;
                LabelArray[i].Bounds = new Rectangle(8 + card % 5 * 142 + square / 5 * 26, 30 + card / 5 * 142 + square % 5 * 22, 26, 22);
                LabelArray[i].BorderStyle = BorderStyle.FixedSingle;
                LabelArray[i].TextAlign = ContentAlignment.MiddleCenter;
                LabelArray[i].ContextMenu = ContextMenu1;
            }
            for (int i = 1; i <= 10; i++)
            {
                CBCardArray[i].Name = "CB_Card" + i;
                CBCardArray[i].Text = "Card " + i;
                CBCardArray[i].Bounds = new Rectangle(8 + (i - 1) % 5 * 142, 8 + (i - 1) / 5 * 142, 130, 20);
                CBCardArray[i].Checked = true;
            }
            // The bingo game's pattern (1-25, GroupBox1) and the jackpot game's (26-50, GroupBox2).
            for (int i = 1; i <= 50; i++)
            {
                int square = (i - 1) % 25;
                UserLabelArray[i].Name = "UserLabel" + i;
                UserLabelArray[i].Bounds = new Rectangle(10 + square / 5 * 22, 20 + square % 5 * 20, 20, 18);
                UserLabelArray[i].BorderStyle = BorderStyle.FixedSingle;
                UserLabelArray[i].ContextMenu = i <= 25 ? ContextMenu2 : ContextMenu3;
            }
            // The editor is laid out like a card; each column holds its own fifteen numbers.
            for (int i = 1; i <= 25; i++)
            {
                int column = (i - 1) / 5;
                EditCardArray[i].Bounds = new Rectangle(10 + column * 50, 20 + (i - 1) % 5 * 24, 46, 20);
                EditCardArray[i].Minimum = column * 15 + 1;
                EditCardArray[i].Maximum = column * 15 + 15;
                GB_CardEdit.Controls.Add(EditCardArray[i]);
            }
            // The centre is the free square: it holds no number, as 99 stands for it in the files.
            NUDEditCard13.Maximum = 99;
            NUDEditCard13.Value = 99;
            NUDEditCard13.Visible = false;
            NUD_WhichCard.Bounds = new Rectangle(270, 20, 50, 20);
            NUD_WhichCard.Minimum = 1;
            NUD_WhichCard.Maximum = 10;
            Button_RandomCard.Bounds = new Rectangle(270, 48, 110, 26);
            Button_RandomCard.Text = "Random Card";
            Button_UpdateCard.Bounds = new Rectangle(270, 78, 110, 26);
            Button_UpdateCard.Text = "Update Card";
            Button_ExitCardEdit.Bounds = new Rectangle(270, 108, 110, 26);
            Button_ExitCardEdit.Text = "Exit";
            GB_CardEdit.Controls.AddRange(new Control[] { NUD_WhichCard, Button_RandomCard, Button_UpdateCard, Button_ExitCardEdit });
            GB_CardEdit.Bounds = new Rectangle(8, 8, 392, 146);
            GB_CardEdit.Text = "Edit Cards";
            GB_CardEdit.Enabled = false;
            GB_CardEdit.Visible = false;

            // Two rows of buttons under the cards.
            Button[] buttons = { Button_Register, Button_GetNumber, Button_AutoOn, Button_Bingo, Button_JackPot, Button_Reset,
                Button_WTG, Button_GLALL, ButtonTY, Button_SaveCards, Button_LoadCards, ButtonEditCards };
            string[] texts = { "Register", "Get Numbers", "Turn Auto On", "Bingo", "Jackpot", "Reset",
                "WTG", "Good Luck", "Thank You", "Save Cards", "Load Cards", "Edit Cards" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Bounds = new Rectangle(8 + i % 6 * 116, 292 + i / 6 * 34, 110, 28);
            }
            Button_Register.ContextMenu = ContextMenu4;
            ListBox1.Bounds = new Rectangle(714, 8, 56, 274);
            Button_ShowHide.Bounds = new Rectangle(714, 292, 56, 28);
            Button_ShowHide.Text = "Hide";

            Lable_Hostname.Bounds = new Rectangle(8, 364, 110, 20);
            Lable_Hostname.BorderStyle = BorderStyle.Fixed3D;
            Lable_Hostname.Text = "Host Name";
            LabelLeft2Call.Bounds = new Rectangle(124, 366, 70, 18);
            LabelLeft2Call.Text = "Left to Call";
            Label_Left2Call.Bounds = new Rectangle(196, 366, 30, 18);
            Label_Left2Call.Text = "75";
            LabelNumbersCalled.Bounds = new Rectangle(232, 366, 96, 18);
            LabelNumbersCalled.Text = "Numbers Called";
            Label_NumbersCalled.Bounds = new Rectangle(330, 366, 30, 18);
            Label_NumbersCalled.Text = "0";
            LabelSpeed.Bounds = new Rectangle(366, 366, 40, 18);
            LabelSpeed.Text = "Speed";
            NumericUpDown1.Bounds = new Rectangle(408, 364, 56, 20);
            NumericUpDown1.Minimum = 10;
            NumericUpDown1.Maximum = 1000;
            NumericUpDown1.Value = 100;
            CheckBox1.Bounds = new Rectangle(468, 364, 80, 20);
            CheckBox1.Text = "Multi Call";
            CB_AlwaysOnTop.Bounds = new Rectangle(550, 364, 116, 20);
            CB_AlwaysOnTop.Text = "Always On Top";
            LabelRedSpot.Bounds = new Rectangle(670, 364, 100, 20);
            LabelRedSpot.BackColor = Color.Red;
            LabelRedSpot.TextAlign = ContentAlignment.MiddleCenter;
            LabelRedSpot.Text = "Free / Line";

            // The right-hand panel that Show and Hide reveal or cut off: the two games' patterns.
            CB_BingoGame.Bounds = new Rectangle(10, 126, 140, 21);
            CB_JPGame.Bounds = CB_BingoGame.Bounds;
            CB_BingoGame.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_JPGame.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_Twisted.Bounds = new Rectangle(10, 152, 140, 20);
            CB_JPTwisted.Bounds = CB_Twisted.Bounds;
            CB_Twisted.Text = "Twisted";
            CB_JPTwisted.Text = "Twisted";
            CB_JPActive.Bounds = new Rectangle(10, 174, 140, 20);
            CB_JPActive.Text = "Jackpot Active";
            GroupBox1.Controls.AddRange(new Control[] { CB_BingoGame, CB_Twisted });
            GroupBox2.Controls.AddRange(new Control[] { CB_JPGame, CB_JPTwisted, CB_JPActive });
            GroupBox1.Bounds = new Rectangle(8, 8, 160, 180);
            GroupBox1.Text = "Bingo Game";
            GroupBox1.ContextMenu = ContextMenu2;
            GroupBox2.Bounds = new Rectangle(8, 196, 160, 200);
            GroupBox2.Text = "Jackpot Game";
            GroupBox2.ContextMenu = ContextMenu3;
            GB_size.Controls.AddRange(new Control[] { GroupBox1, GroupBox2 });
            GB_size.Bounds = new Rectangle(778, 0, 190, 404);

            RTB_Temp.Visible = false;
            Controls.AddRange(new Control[] { GB_CardEdit, ListBox1, Button_ShowHide, Lable_Hostname, LabelLeft2Call, Label_Left2Call,
                LabelNumbersCalled, Label_NumbersCalled, LabelSpeed, NumericUpDown1, CheckBox1, CB_AlwaysOnTop, LabelRedSpot, GB_size });
            Controls.AddRange(buttons);
            ContextMenu = ContextMenu1;
            Text = "Big Bingo Card";
            Size = new Size(GB_size.Location.X + GB_size.Width, 440);
        }

        private void Button_ShowHide_Click(System.Object sender, System.EventArgs e)
        {
            if (Operators.CompareString(Button_ShowHide.Text, "Show", false) == 0)
            {
                Button_ShowHide.Text = "Hide";
                Size = new Size(GB_size.Location.X + GB_size.Width, Size.Height);
            }
            else
            {
                Button_ShowHide.Text = "Show";
                Size = new Size(GB_size.Location.X, Size.Height);
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            Timer2.Enabled = false;
            if (!GettingText)
            {
                bingocalls = checked(bingocalls - 1);
                {
                    string HostName = Lable_Hostname.Text;
                    string Message = "**** BINGO ****";
                    DapiESP(ref HostName, ref Message, 5000);
                    Lable_Hostname.Text = HostName;
                }
                if (bingocalls <= 0)
                {
                    ESPing = false;
                    Button_Bingo.Enabled = true;
                }
                else
                {
                    Timer2.Enabled = true;
                }
            }
            else
            {
                Timer2.Enabled = true;
            }
        }

        private void Timer3_Tick(object sender, System.EventArgs e)
        {
            Timer3.Enabled = false;
            if (!GettingText)
            {
                {
                    string HostName = Lable_Hostname.Text;
                    string Message = "**** JACKPOT ****";
                    DapiESP(ref HostName, ref Message, 5000);
                    Lable_Hostname.Text = HostName;
                }
                JPcalls = checked(JPcalls - 1);
                if (JPcalls <= 0)
                {
                    ESPing = false;
                    CB_JPActive.Checked = false;
                    Button_JackPot.Enabled = true;
                }
                else
                {
                    Timer3.Enabled = true;
                }
            }
            else
            {
                Timer3.Enabled = true;
            }
        }
    }
}
