/*
 * Exposes the bingo form's play controls, menu items and display labels as properties, and keeps
 * event handlers attached to whichever control instance is currently stored. Each property that
 * wires an event uses the same setter order: unhook the handler from the control held in the
 * backing field, store the new control, then hook the handler to it if it is not null. The other
 * properties are plain auto-properties that hold a reference and wire nothing. Because the
 * handlers follow the stored control, a control must be assigned through its property, not its
 * field, for its events to reach the form.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BigBingoCard
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Being virtual, an override in a derived form replaces this setter entirely, so unless it
        /// calls the base setter the Click wiring to Button_LoadCards_Click is lost.
        /// </summary>
        internal virtual Button Button_LoadCards
        {
            get { return _Button_LoadCards; }
            // Synchronized locks on the form instance for the whole setter, so two threads
            // assigning wired properties at once cannot interleave the unhook, store and hook
            // steps; the getter above takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first means the previous button stops calling Button_LoadCards_Click
                // once it is replaced; without it, both the old and new buttons would fire the
                // handler. Reassigning the same button still ends with one subscription, because
                // -= removes it and += adds it back.
                if (_Button_LoadCards != null) _Button_LoadCards.Click -= Button_LoadCards_Click;
                _Button_LoadCards = value;
                // Assigning null leaves the field null and hooks nothing, so null disconnects the
                // handler.
                if (_Button_LoadCards != null) _Button_LoadCards.Click += Button_LoadCards_Click;
            }
        }

        /// <summary>
        /// Only the reference is stored here; replacing the RichTextBox attaches no handler.
        /// </summary>
        internal virtual RichTextBox RTB_Temp { get; set; }

        internal virtual Button Button_GetNumber
        {
            get { return _Button_GetNumber; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_GetNumber != null) _Button_GetNumber.Click -= Button_GetNumber_Click;
                _Button_GetNumber = value;
                if (_Button_GetNumber != null) _Button_GetNumber.Click += Button_GetNumber_Click;
            }
        }

        internal virtual Button Button_AutoOn
        {
            get { return _Button_AutoOn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_AutoOn != null) _Button_AutoOn.Click -= Button_AutoOn_Click;
                _Button_AutoOn = value;
                if (_Button_AutoOn != null) _Button_AutoOn.Click += Button_AutoOn_Click;
            }
        }

        /// <summary>
        /// ValueChanged is raised by code that sets Value as well as by user edits, so once this
        /// control is attached, assigning NumericUpDown1.Value also runs
        /// NumericUpDown1_ValueChanged.
        /// </summary>
        internal virtual NumericUpDown NumericUpDown1
        {
            get { return _NumericUpDown1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_NumericUpDown1 != null) _NumericUpDown1.ValueChanged -= NumericUpDown1_ValueChanged;
                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null) _NumericUpDown1.ValueChanged += NumericUpDown1_ValueChanged;
            }
        }

        /// <summary>
        /// No CheckedChanged handler is attached through this property, unlike CB_AlwaysOnTop
        /// below.
        /// </summary>
        internal virtual CheckBox CheckBox1 { get; set; }

        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so
        /// Timer1_Tick can touch the form's controls directly. The setter moves only the Tick
        /// subscription and never changes Enabled, so a replaced timer that is still running keeps
        /// ticking with no handler.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null) _Timer1.Tick -= Timer1_Tick;
                _Timer1 = value;
                if (_Timer1 != null) _Timer1.Tick += Timer1_Tick;
            }
        }

        internal virtual Button Button_JackPot
        {
            get { return _Button_JackPot; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_JackPot != null) _Button_JackPot.Click -= Button_JackPot_Click;
                _Button_JackPot = value;
                if (_Button_JackPot != null) _Button_JackPot.Click += Button_JackPot_Click;
            }
        }

        internal virtual Button Button_Bingo
        {
            get { return _Button_Bingo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The unhook must run against the old field value before it is overwritten;
                // swapping these two lines would unhook from the new button and leave the old one
                // wired to Button_Bingo_Click.
                if (_Button_Bingo != null) _Button_Bingo.Click -= Button_Bingo_Click;
                _Button_Bingo = value;
                if (_Button_Bingo != null) _Button_Bingo.Click += Button_Bingo_Click;
            }
        }

        /// <summary>
        /// Label_Left2Call and Label_NumbersCalled are separate properties from LabelLeft2Call and
        /// LabelNumbersCalled further down, so setting text on one pair leaves the other pair
        /// unchanged.
        /// </summary>
        internal virtual Label Label_Left2Call { get; set; }
        internal virtual Label Label_NumbersCalled { get; set; }
        internal virtual ListBox ListBox1 { get; set; }
        /// <summary>
        /// The context menus carry no handlers here; only the MenuItem properties below hook Click.
        /// </summary>
        internal virtual ContextMenu ContextMenu2 { get; set; }
        internal virtual ContextMenu ContextMenu3 { get; set; }

        /// <summary>
        /// A MenuItem raises Click when it is chosen from its menu, and the same detach-then-attach
        /// order keeps MI_SaveBingoGame_Click bound to one item at a time.
        /// </summary>
        internal virtual MenuItem MI_SaveBingoGame
        {
            get { return _MI_SaveBingoGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MI_SaveBingoGame != null) _MI_SaveBingoGame.Click -= MI_SaveBingoGame_Click;
                _MI_SaveBingoGame = value;
                if (_MI_SaveBingoGame != null) _MI_SaveBingoGame.Click += MI_SaveBingoGame_Click;
            }
        }

        internal virtual MenuItem MI_SaveJPGame
        {
            get { return _MI_SaveJPGame; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MI_SaveJPGame != null) _MI_SaveJPGame.Click -= MI_SaveJPGame_Click;
                _MI_SaveJPGame = value;
                if (_MI_SaveJPGame != null) _MI_SaveJPGame.Click += MI_SaveJPGame_Click;
            }
        }

        internal virtual MenuItem MI_DeleteBingo
        {
            get { return _MI_DeleteBingo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MI_DeleteBingo != null) _MI_DeleteBingo.Click -= MI_DeleteBingo_Click;
                _MI_DeleteBingo = value;
                if (_MI_DeleteBingo != null) _MI_DeleteBingo.Click += MI_DeleteBingo_Click;
            }
        }

        internal virtual MenuItem MI_DeleteJP
        {
            get { return _MI_DeleteJP; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MI_DeleteJP != null) _MI_DeleteJP.Click -= MI_DeleteJP_Click;
                _MI_DeleteJP = value;
                if (_MI_DeleteJP != null) _MI_DeleteJP.Click += MI_DeleteJP_Click;
            }
        }

        internal virtual Button Button_WTG
        {
            get { return _Button_WTG; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_WTG != null) _Button_WTG.Click -= Button_WTG_Click;
                _Button_WTG = value;
                if (_Button_WTG != null) _Button_WTG.Click += Button_WTG_Click;
            }
        }

        internal virtual Button ButtonTY
        {
            get { return _ButtonTY; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ButtonTY != null) _ButtonTY.Click -= ButtonTY_Click;
                _ButtonTY = value;
                if (_ButtonTY != null) _ButtonTY.Click += ButtonTY_Click;
            }
        }

        internal virtual ContextMenu ContextMenu4 { get; set; }

        internal virtual MenuItem MI_Recover
        {
            get { return _MI_Recover; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MI_Recover != null) _MI_Recover.Click -= MI_Recover_Click;
                _MI_Recover = value;
                if (_MI_Recover != null) _MI_Recover.Click += MI_Recover_Click;
            }
        }

        internal virtual Button Button_GLALL
        {
            get { return _Button_GLALL; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button_GLALL != null) _Button_GLALL.Click -= Button_GLALL_Click;
                _Button_GLALL = value;
                if (_Button_GLALL != null) _Button_GLALL.Click += Button_GLALL_Click;
            }
        }

        /// <summary>
        /// CheckedChanged fires on every change of Checked, including assignments from code, so
        /// setting CB_AlwaysOnTop.Checked runs CB_AlwaysOnTop_CheckedChanged once the box is
        /// attached; assigning the value it already has raises nothing.
        /// </summary>
        internal virtual CheckBox CB_AlwaysOnTop
        {
            get { return _CB_AlwaysOnTop; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CB_AlwaysOnTop != null) _CB_AlwaysOnTop.CheckedChanged -= CB_AlwaysOnTop_CheckedChanged;
                _CB_AlwaysOnTop = value;
                if (_CB_AlwaysOnTop != null) _CB_AlwaysOnTop.CheckedChanged += CB_AlwaysOnTop_CheckedChanged;
            }
        }

        /// <summary>
        /// Label151 through Label201 are declared in this run, each number once though not in
        /// numeric order; as auto-properties they raise nothing to the form, so their text changes
        /// only when other code sets it.
        /// </summary>
        internal virtual Label Label153 { get; set; }
        internal virtual Label Label154 { get; set; }
        internal virtual Label Label156 { get; set; }
        internal virtual Label Label157 { get; set; }
        internal virtual Label Label158 { get; set; }
        internal virtual Label Label159 { get; set; }
        internal virtual Label Label160 { get; set; }
        internal virtual Label Label161 { get; set; }
        internal virtual Label Label162 { get; set; }
        internal virtual Label Label163 { get; set; }
        internal virtual Label Label164 { get; set; }
        internal virtual Label Label165 { get; set; }
        internal virtual Label Label166 { get; set; }
        internal virtual Label Label167 { get; set; }
        internal virtual Label Label168 { get; set; }
        internal virtual Label Label169 { get; set; }
        internal virtual Label Label170 { get; set; }
        internal virtual Label Label171 { get; set; }
        internal virtual Label Label172 { get; set; }
        internal virtual Label Label173 { get; set; }
        internal virtual Label Label174 { get; set; }
        internal virtual Label Label175 { get; set; }
        internal virtual Label LabelRedSpot { get; set; }
        internal virtual Label LabelLeft2Call { get; set; }
        internal virtual Label LabelNumbersCalled { get; set; }
        internal virtual Label Label155 { get; set; }
        internal virtual Label Label152 { get; set; }
        internal virtual Label Label180 { get; set; }
        internal virtual Label Label151 { get; set; }
        internal virtual Label Label176 { get; set; }
        internal virtual Label Label177 { get; set; }
        internal virtual Label Label178 { get; set; }
        internal virtual Label Label179 { get; set; }
        internal virtual Label Label181 { get; set; }
        internal virtual Label Label182 { get; set; }
        internal virtual Label Label183 { get; set; }
        internal virtual Label Label184 { get; set; }
        internal virtual Label Label185 { get; set; }
        internal virtual Label Label186 { get; set; }
        internal virtual Label Label187 { get; set; }
        internal virtual Label Label188 { get; set; }
        internal virtual Label Label189 { get; set; }
        internal virtual Label Label190 { get; set; }
        internal virtual Label Label191 { get; set; }
        internal virtual Label Label192 { get; set; }
        internal virtual Label Label193 { get; set; }
        internal virtual Label Label194 { get; set; }
        internal virtual Label Label195 { get; set; }
        internal virtual Label Label196 { get; set; }
        internal virtual Label Label197 { get; set; }
        internal virtual Label Label198 { get; set; }
        internal virtual Label Label199 { get; set; }
        internal virtual Label Label200 { get; set; }
        /// <summary>
        /// Label201 is the last numbered label; a label that had to react to clicks would need the
        /// wired setter pattern used above instead of an auto-property.
        /// </summary>
        internal virtual Label Label201 { get; set; }
    }
}
