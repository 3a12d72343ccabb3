/*
 * Declares the card-editor controls of the main form and ties several of them to their event
 * handlers. Plain auto-properties hold controls that only need to be reachable from other form
 * code. Event-bearing controls instead sit behind properties whose setters move one handler
 * subscription from the old control to the new one. Whoever sets these properties, such as form
 * setup code, therefore decides when the buttons, menu item and card selector start raising their
 * handlers. Assigning null to one of them simply detaches it.
 */
using System.Windows.Forms;

namespace BigBingoCard
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These labels and the auto-properties that follow store whatever control is assigned. No
        /// event is wired here, so changes to them are only seen by code that reads them directly.
        /// </summary>
        internal virtual Label Label112 { get; set; }

        internal virtual Label Label113 { get; set; }

        internal virtual Label Label114 { get; set; }

        internal virtual Label Label115 { get; set; }

        internal virtual Label Label116 { get; set; }

        internal virtual Label Label117 { get; set; }

        internal virtual Label Label118 { get; set; }

        internal virtual Label Label119 { get; set; }

        internal virtual Label Label120 { get; set; }

        internal virtual Label Label121 { get; set; }

        internal virtual Label Label122 { get; set; }

        internal virtual Label Label123 { get; set; }

        internal virtual Label Label124 { get; set; }

        internal virtual Label Label125 { get; set; }

        internal virtual Label Label126 { get; set; }

        internal virtual Label Label127 { get; set; }

        internal virtual Label Label128 { get; set; }

        internal virtual Label Label129 { get; set; }

        internal virtual Label Label130 { get; set; }

        internal virtual Label Label131 { get; set; }

        internal virtual Label Label132 { get; set; }

        internal virtual Label Label133 { get; set; }

        internal virtual Label Label134 { get; set; }

        internal virtual Label Label135 { get; set; }

        internal virtual Label Label136 { get; set; }

        internal virtual Label Label137 { get; set; }

        internal virtual Label Label138 { get; set; }

        internal virtual Label Label139 { get; set; }

        internal virtual Label Label140 { get; set; }

        internal virtual Label Label141 { get; set; }

        internal virtual Label Label142 { get; set; }

        internal virtual Label Label143 { get; set; }

        internal virtual Label Label144 { get; set; }

        internal virtual Label Label145 { get; set; }

        internal virtual Label Label146 { get; set; }

        internal virtual Label Label147 { get; set; }

        internal virtual Label Label148 { get; set; }

        internal virtual Label Label149 { get; set; }

        internal virtual Label Label150 { get; set; }

        /// <summary>
        /// Six check boxes with numbered names. Nothing in this file reacts to their CheckedChanged
        /// events.
        /// </summary>
        internal virtual CheckBox CB_Card1 { get; set; }

        internal virtual CheckBox CB_Card2 { get; set; }

        internal virtual CheckBox CB_Card3 { get; set; }

        internal virtual CheckBox CB_Card4 { get; set; }

        internal virtual CheckBox CB_Card5 { get; set; }

        internal virtual CheckBox CB_Card6 { get; set; }

        /// <summary>
        /// Twenty-five spinners numbered 1 through 25, declared out of numeric order; every number
        /// appears exactly once, so code that indexes them by name finds each one.
        /// </summary>
        internal virtual NumericUpDown NUDEditCard1 { get; set; }

        internal virtual NumericUpDown NUDEditCard2 { get; set; }

        internal virtual NumericUpDown NUDEditCard3 { get; set; }

        internal virtual NumericUpDown NUDEditCard4 { get; set; }

        internal virtual NumericUpDown NUDEditCard5 { get; set; }

        internal virtual NumericUpDown NUDEditCard9 { get; set; }

        internal virtual NumericUpDown NUDEditCard10 { get; set; }

        internal virtual NumericUpDown NUDEditCard8 { get; set; }

        internal virtual NumericUpDown NUDEditCard7 { get; set; }

        internal virtual NumericUpDown NUDEditCard6 { get; set; }

        internal virtual NumericUpDown NUDEditCard14 { get; set; }

        internal virtual NumericUpDown NUDEditCard15 { get; set; }

        internal virtual NumericUpDown NUDEditCard12 { get; set; }

        internal virtual NumericUpDown NUDEditCard11 { get; set; }

        internal virtual NumericUpDown NUDEditCard19 { get; set; }

        internal virtual NumericUpDown NUDEditCard20 { get; set; }

        internal virtual NumericUpDown NUDEditCard18 { get; set; }

        internal virtual NumericUpDown NUDEditCard16 { get; set; }

        internal virtual NumericUpDown NUDEditCard17 { get; set; }

        internal virtual NumericUpDown NUDEditCard24 { get; set; }

        internal virtual NumericUpDown NUDEditCard25 { get; set; }

        internal virtual NumericUpDown NUDEditCard23 { get; set; }

        internal virtual NumericUpDown NUDEditCard21 { get; set; }

        internal virtual NumericUpDown NUDEditCard22 { get; set; }

        /// <summary>
        /// Group box declared as a plain property like the spinners; this file sets up no
        /// parent-child link between it and any control.
        /// </summary>
        internal virtual GroupBox GB_CardEdit { get; set; }

        internal virtual NumericUpDown NUDEditCard13 { get; set; }


        /// <summary>
        /// Selector whose ValueChanged drives NUD_WhichCard_ValueChanged; the handler follows
        /// whichever control is currently assigned.
        /// </summary>
        internal virtual NumericUpDown NUD_WhichCard
        {
            get => _NUD_WhichCard;
            set
            {
                // Detaching before storing the new value keeps the handler count at one. For
                // example, if the same control is assigned twice, the handler is removed then
                // added, leaving one subscription instead of two, so a single value change calls
                // the handler once.
                if (_NUD_WhichCard != null)
                    _NUD_WhichCard.ValueChanged -= NUD_WhichCard_ValueChanged;
                _NUD_WhichCard = value;
                // The null check lets the property be cleared without throwing; after a null
                // assignment the handler is attached to nothing.
                if (_NUD_WhichCard != null)
                    _NUD_WhichCard.ValueChanged += NUD_WhichCard_ValueChanged;
            }
        }


        /// <summary>
        /// Same swap pattern as the selector: an existing button loses ButtonEditCards_Click before
        /// the new button gains it.
        /// </summary>
        internal virtual Button ButtonEditCards
        {
            get => _ButtonEditCards;
            set
            {
                if (_ButtonEditCards != null)
                    _ButtonEditCards.Click -= ButtonEditCards_Click;
                _ButtonEditCards = value;
                if (_ButtonEditCards != null)
                    _ButtonEditCards.Click += ButtonEditCards_Click;
            }
        }


        /// <summary>
        /// Button_UpdateCard_Click runs only while a non-null button is assigned here; replacing
        /// the button moves the subscription rather than copying it.
        /// </summary>
        internal virtual Button Button_UpdateCard
        {
            get => _Button_UpdateCard;
            set
            {
                if (_Button_UpdateCard != null)
                    _Button_UpdateCard.Click -= Button_UpdateCard_Click;
                _Button_UpdateCard = value;
                if (_Button_UpdateCard != null)
                    _Button_UpdateCard.Click += Button_UpdateCard_Click;
            }
        }


        /// <summary>
        /// Wires Button_ExitCardEdit_Click with the same unhook-then-hook order, so an old exit
        /// button stops raising the handler once replaced.
        /// </summary>
        internal virtual Button Button_ExitCardEdit
        {
            get => _Button_ExitCardEdit;
            set
            {
                if (_Button_ExitCardEdit != null)
                    _Button_ExitCardEdit.Click -= Button_ExitCardEdit_Click;
                _Button_ExitCardEdit = value;
                if (_Button_ExitCardEdit != null)
                    _Button_ExitCardEdit.Click += Button_ExitCardEdit_Click;
            }
        }


        /// <summary>
        /// Click on the assigned button raises Button_RandomCard_Click; the detach step stops a
        /// previously assigned button from still triggering it.
        /// </summary>
        internal virtual Button Button_RandomCard
        {
            get => _Button_RandomCard;
            set
            {
                if (_Button_RandomCard != null)
                    _Button_RandomCard.Click -= Button_RandomCard_Click;
                _Button_RandomCard = value;
                if (_Button_RandomCard != null)
                    _Button_RandomCard.Click += Button_RandomCard_Click;
            }
        }

        /// <summary>
        /// Plain property with no event wiring, unlike the menu item below it.
        /// </summary>
        internal virtual ContextMenu ContextMenu1 { get; set; }


        /// <summary>
        /// Menu items raise Click like buttons, so the same swap pattern attaches
        /// RandomAllCards_Click to the current item only.
        /// </summary>
        internal virtual MenuItem RandomAllCards
        {
            get => _RandomAllCards;
            set
            {
                if (_RandomAllCards != null)
                    _RandomAllCards.Click -= RandomAllCards_Click;
                _RandomAllCards = value;
                if (_RandomAllCards != null)
                    _RandomAllCards.Click += RandomAllCards_Click;
            }
        }


        /// <summary>
        /// Last of the wired controls: Button_SaveCards_Click follows the assigned button, and
        /// assigning null removes the only subscription this property created.
        /// </summary>
        internal virtual Button Button_SaveCards
        {
            get => _Button_SaveCards;
            set
            {
                if (_Button_SaveCards != null)
                    _Button_SaveCards.Click -= Button_SaveCards_Click;
                _Button_SaveCards = value;
                if (_Button_SaveCards != null)
                    _Button_SaveCards.Click += Button_SaveCards_Click;
            }
        }
    }
}
