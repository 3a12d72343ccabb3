using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : Form
    {
        private void Button_ShowHide_Click(System.Object sender, System.EventArgs e)
        {
            if (Operators.CompareString(Button_ShowHide.Text, "Show", false) == 0)
            {
                Button_ShowHide.Text = "Hide";
                Size = new Size(checked(checked((int)GB_size.Location.X + GB_size.Width)), Size.Height);
            }
            else
            {
                Button_ShowHide.Text = "Show";
                Size = new Size(checked(checked((int)GB_size.Location.X)), Size.Height);
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            Timer2.Enabled = false;
            if (!GettingText)
            {
                bingocalls = checked(bingocalls - 1);
                {
                    string _1Avatar = Lable_Hostname.Text;
                    string _2txt = "**** BINGO ****";
                    DapiESP(ref _1Avatar, ref _2txt, 5000);
                    Lable_Hostname.Text = _1Avatar;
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
                    string _3Avatar = Lable_Hostname.Text;
                    string _4txt = "**** JACKPOT ****";
                    DapiESP(ref _3Avatar, ref _4txt, 5000);
                    Lable_Hostname.Text = _3Avatar;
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
