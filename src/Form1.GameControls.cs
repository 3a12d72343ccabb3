/*
 * Exposes the form's labels, combo boxes, check boxes, group boxes and one button as internal
 * virtual properties over matching underscore-prefixed fields. Every getter returns its field as
 * is, and every setter stores the new reference while holding a lock on the form instance. Three
 * setters also move an event subscription: Button_Register moves its Click handler, and
 * CB_BingoGame and CB_JPGame move their SelectedIndexChanged handlers, from the old control to the
 * new one. That way a handler stays attached only to the control the property currently holds. The
 * other setters attach nothing, so their controls start no handler through this code.
 */
using System.Runtime.CompilerServices;

namespace BigBingoCard
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The property shape used for every plain control here: the getter hands back _UserLabel9,
		/// and the setter replaces it. Both null checks have empty bodies, so the only effect of
		/// assignment is the stored reference. Being internal virtual, it can be read or replaced
		/// anywhere in the assembly and overridden by a class that derives from Form1.
		/// </summary>
		internal virtual System.Windows.Forms.Label UserLabel9 {
			get {
				return _UserLabel9;
			}
			// MethodImplOptions.Synchronized on an instance accessor works like wrapping the body
			// in lock(this), with the form as the lock. Any other code that locks on this Form1
			// instance therefore waits while a setter runs, and the reverse holds too. The lock
			// does not make it safe to touch the control itself off the thread that created it, as
			// WinForms requires.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel9 != null) {
				}
				// Assigning null is allowed. The getter then returns null until a later
				// assignment, so callers that read UserLabel9 must expect that.
				_UserLabel9 = value;
				if (_UserLabel9 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel20 {
			// The getter takes no lock. A read that runs alongside the setter still sees either
			// the old or the new reference whole, because reference reads are atomic in .NET.
			get {
				return _UserLabel20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel20 != null) {
				}
				_UserLabel20 = value;
				if (_UserLabel20 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel19 {
			get {
				return _UserLabel19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel19 != null) {
				}
				_UserLabel19 = value;
				if (_UserLabel19 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel5 {
			get {
				return _UserLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel5 != null) {
				}
				_UserLabel5 = value;
				if (_UserLabel5 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel11 {
			get {
				return _UserLabel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel11 != null) {
				}
				_UserLabel11 = value;
				if (_UserLabel11 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel13 {
			get {
				return _UserLabel13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel13 != null) {
				}
				_UserLabel13 = value;
				if (_UserLabel13 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel15 {
			get {
				return _UserLabel15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel15 != null) {
				}
				_UserLabel15 = value;
				if (_UserLabel15 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel10 {
			get {
				return _UserLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel10 != null) {
				}
				_UserLabel10 = value;
				if (_UserLabel10 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel2 {
			get {
				return _UserLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel2 != null) {
				}
				_UserLabel2 = value;
				if (_UserLabel2 != null) {
				}
			}
		}
		/// <summary>
		/// UserLabel1 follows the same store-only shape. Replacing it swaps only the form's
		/// reference. The label object already placed in a Controls collection stays where it is
		/// unless other code removes it.
		/// </summary>
		internal virtual System.Windows.Forms.Label UserLabel1 {
			get {
				return _UserLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel1 != null) {
				}
				_UserLabel1 = value;
				if (_UserLabel1 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel12 {
			get {
				return _UserLabel12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel12 != null) {
				}
				_UserLabel12 = value;
				if (_UserLabel12 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel17 {
			get {
				return _UserLabel17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel17 != null) {
				}
				_UserLabel17 = value;
				if (_UserLabel17 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel7 {
			get {
				return _UserLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel7 != null) {
				}
				_UserLabel7 = value;
				if (_UserLabel7 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel14 {
			get {
				return _UserLabel14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel14 != null) {
				}
				_UserLabel14 = value;
				if (_UserLabel14 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel3 {
			get {
				return _UserLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel3 != null) {
				}
				_UserLabel3 = value;
				if (_UserLabel3 != null) {
				}
			}
		}
		/// <summary>
		/// Button_Register is the only button here, and the only property in this group that wires
		/// up Click. The handler Button_Register_Click runs for clicks on whichever button the
		/// property holds at the time of the click.
		/// </summary>
		internal virtual System.Windows.Forms.Button Button_Register {
			get {
				return _Button_Register;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The old button has to be detached before the field is overwritten, because after
				// the assignment the old reference is gone and its subscription could no longer be
				// removed. For example, assign button A and then button B: A.Click loses the
				// handler, the field becomes B, and B.Click gains it, so clicking A afterward runs
				// nothing.
				if (_Button_Register != null) {
					// A new EventHandler built from the same method on the same form compares
					// equal to the one added earlier, so this removal finds and drops that
					// subscription. Removing a handler that was never added does nothing and
					// throws no error.
					_Button_Register.Click -= new System.EventHandler(Button_Register_Click);
				}
				_Button_Register = value;
				if (_Button_Register != null) {
					// Assigning the same button twice is harmless. The removal above runs first
					// and this line adds the handler back, leaving one subscription, so each click
					// runs Button_Register_Click once. Without the removal, the handler would run
					// twice per click.
					_Button_Register.Click += new System.EventHandler(Button_Register_Click);
				}
			}
		}
		/// <summary>
		/// CB_Twisted attaches no CheckedChanged handler here. Ticking it changes only its Checked
		/// state, which some other code has to read to act on.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox CB_Twisted {
			get {
				return _CB_Twisted;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CB_Twisted != null) {
				}
				_CB_Twisted = value;
				if (_CB_Twisted != null) {
				}
			}
		}
		/// <summary>
		/// UserLabel33 starts a second run of labels with the same store-only setter. As with the
		/// first run, the numbers in the names are neither contiguous nor sorted, so no code here
		/// can reach these labels by index.
		/// </summary>
		internal virtual System.Windows.Forms.Label UserLabel33 {
			get {
				return _UserLabel33;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel33 != null) {
				}
				_UserLabel33 = value;
				if (_UserLabel33 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel43 {
			get {
				return _UserLabel43;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel43 != null) {
				}
				_UserLabel43 = value;
				if (_UserLabel43 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel48 {
			get {
				return _UserLabel48;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel48 != null) {
				}
				_UserLabel48 = value;
				if (_UserLabel48 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel31 {
			get {
				return _UserLabel31;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel31 != null) {
				}
				_UserLabel31 = value;
				if (_UserLabel31 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel29 {
			get {
				return _UserLabel29;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel29 != null) {
				}
				_UserLabel29 = value;
				if (_UserLabel29 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel41 {
			get {
				return _UserLabel41;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel41 != null) {
				}
				_UserLabel41 = value;
				if (_UserLabel41 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel34 {
			get {
				return _UserLabel34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel34 != null) {
				}
				_UserLabel34 = value;
				if (_UserLabel34 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel45 {
			get {
				return _UserLabel45;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel45 != null) {
				}
				_UserLabel45 = value;
				if (_UserLabel45 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel44 {
			get {
				return _UserLabel44;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel44 != null) {
				}
				_UserLabel44 = value;
				if (_UserLabel44 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel30 {
			get {
				return _UserLabel30;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel30 != null) {
				}
				_UserLabel30 = value;
				if (_UserLabel30 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel36 {
			get {
				return _UserLabel36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel36 != null) {
				}
				_UserLabel36 = value;
				if (_UserLabel36 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel38 {
			get {
				return _UserLabel38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel38 != null) {
				}
				_UserLabel38 = value;
				if (_UserLabel38 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel50 {
			get {
				return _UserLabel50;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel50 != null) {
				}
				_UserLabel50 = value;
				if (_UserLabel50 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel40 {
			get {
				return _UserLabel40;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel40 != null) {
				}
				_UserLabel40 = value;
				if (_UserLabel40 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel35 {
			get {
				return _UserLabel35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel35 != null) {
				}
				_UserLabel35 = value;
				if (_UserLabel35 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel46 {
			get {
				return _UserLabel46;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel46 != null) {
				}
				_UserLabel46 = value;
				if (_UserLabel46 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel27 {
			get {
				return _UserLabel27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel27 != null) {
				}
				_UserLabel27 = value;
				if (_UserLabel27 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel26 {
			get {
				return _UserLabel26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel26 != null) {
				}
				_UserLabel26 = value;
				if (_UserLabel26 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel37 {
			get {
				return _UserLabel37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel37 != null) {
				}
				_UserLabel37 = value;
				if (_UserLabel37 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel47 {
			get {
				return _UserLabel47;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel47 != null) {
				}
				_UserLabel47 = value;
				if (_UserLabel47 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel42 {
			get {
				return _UserLabel42;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel42 != null) {
				}
				_UserLabel42 = value;
				if (_UserLabel42 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel32 {
			get {
				return _UserLabel32;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel32 != null) {
				}
				_UserLabel32 = value;
				if (_UserLabel32 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel49 {
			get {
				return _UserLabel49;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel49 != null) {
				}
				_UserLabel49 = value;
				if (_UserLabel49 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel39 {
			get {
				return _UserLabel39;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel39 != null) {
				}
				_UserLabel39 = value;
				if (_UserLabel39 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label UserLabel28 {
			get {
				return _UserLabel28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UserLabel28 != null) {
				}
				_UserLabel28 = value;
				if (_UserLabel28 != null) {
				}
			}
		}
		/// <summary>
		/// CB_BingoGame wires CB_BingoGame_SelectedIndexChanged the same way Button_Register wires
		/// Click. Detaching happens before the field changes and attaching after, so only the combo
		/// box currently held reports selection changes to the form.
		/// </summary>
		internal virtual System.Windows.Forms.ComboBox CB_BingoGame {
			get {
				return _CB_BingoGame;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CB_BingoGame != null) {
					// SelectedIndexChanged on a ComboBox fires for changes made in code, such as
					// setting SelectedIndex or clearing Items, as well as for user picks. The
					// handler can therefore run while other form code is still filling the list.
					_CB_BingoGame.SelectedIndexChanged -= new System.EventHandler(CB_BingoGame_SelectedIndexChanged);
				}
				_CB_BingoGame = value;
				if (_CB_BingoGame != null) {
					// If the field is set directly rather than through this property, this line
					// never runs and the new combo box gets no handler. Assigning null detaches
					// the old one and leaves nothing attached.
					_CB_BingoGame.SelectedIndexChanged += new System.EventHandler(CB_BingoGame_SelectedIndexChanged);
				}
			}
		}
		/// <summary>
		/// CB_JPGame repeats the CB_BingoGame wiring with its own handler,
		/// CB_JPGame_SelectedIndexChanged. The two combo boxes have separate subscriptions, so a
		/// selection in one starts only its own handler.
		/// </summary>
		internal virtual System.Windows.Forms.ComboBox CB_JPGame {
			get {
				return _CB_JPGame;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CB_JPGame != null) {
					// Same removal-before-overwrite order as the other two wired setters.
					// Reassigning the current combo box leaves exactly one subscription.
					_CB_JPGame.SelectedIndexChanged -= new System.EventHandler(CB_JPGame_SelectedIndexChanged);
				}
				_CB_JPGame = value;
				if (_CB_JPGame != null) {
					_CB_JPGame.SelectedIndexChanged += new System.EventHandler(CB_JPGame_SelectedIndexChanged);
				}
			}
		}
		/// <summary>
		/// CB_JPTwisted is stored without any handler. Its Checked value takes effect only where
		/// other code reads it.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox CB_JPTwisted {
			get {
				return _CB_JPTwisted;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CB_JPTwisted != null) {
				}
				_CB_JPTwisted = value;
				if (_CB_JPTwisted != null) {
				}
			}
		}
		/// <summary>
		/// CB_JPActive is store-only as well. Changing it starts no code through this property, and
		/// the getter returns null if nothing has been assigned.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox CB_JPActive {
			get {
				return _CB_JPActive;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CB_JPActive != null) {
				}
				_CB_JPActive = value;
				if (_CB_JPActive != null) {
				}
			}
		}
		/// <summary>
		/// GroupBox1 is held only as a reference. Replacing it does not move the child controls of
		/// the old group box, because the setter does nothing besides store the value.
		/// </summary>
		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			get {
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_GroupBox1 != null) {
				}
				_GroupBox1 = value;
				if (_GroupBox1 != null) {
				}
			}
		}
		/// <summary>
		/// GroupBox2 uses the same store-only setter, under the same lock on the form instance.
		/// </summary>
		internal virtual System.Windows.Forms.GroupBox GroupBox2 {
			get {
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_GroupBox2 != null) {
				}
				_GroupBox2 = value;
				if (_GroupBox2 != null) {
				}
			}
		}
		/// <summary>
		/// Label76 starts a run of plain labels whose numbers are contiguous up to Label111. All of
		/// them use the store-only setter, so none reacts to clicks through this code. The extra
		/// spaces in some declarations do not affect compilation.
		/// </summary>
		internal virtual System.Windows.Forms.Label   Label76 {
			get {
				return _Label76;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label76 != null) {
				}
				_Label76 = value;
				if (_Label76 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label77 {
			get {
				return _Label77;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label77 != null) {
				}
				_Label77 = value;
				if (_Label77 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label78 {
			get {
				return _Label78;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label78 != null) {
				}
				_Label78 = value;
				if (_Label78 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label79 {
			get {
				return _Label79;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label79 != null) {
				}
				_Label79 = value;
				if (_Label79 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label80 {
			get {
				return _Label80;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label80 != null) {
				}
				_Label80 = value;
				if (_Label80 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label81 {
			get {
				return _Label81;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label81 != null) {
				}
				_Label81 = value;
				if (_Label81 != null) {
				}
			}
		}
		/// <summary>
		/// Label82 and Label83 differ from their neighbours only in spacing. Their behaviour
		/// matches the rest of the run.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label82 {
			get {
				return _Label82;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label82 != null) {
				}
				_Label82 = value;
				if (_Label82 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label83 {
			get {
				return _Label83;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label83 != null) {
				}
				_Label83 = value;
				if (_Label83 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label84 {
			get {
				return _Label84;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label84 != null) {
				}
				_Label84 = value;
				if (_Label84 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label85 {
			get {
				return _Label85;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label85 != null) {
				}
				_Label85 = value;
				if (_Label85 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label86 {
			get {
				return _Label86;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label86 != null) {
				}
				_Label86 = value;
				if (_Label86 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label87 {
			get {
				return _Label87;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label87 != null) {
				}
				_Label87 = value;
				if (_Label87 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label88 {
			get {
				return _Label88;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label88 != null) {
				}
				_Label88 = value;
				if (_Label88 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label89 {
			get {
				return _Label89;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label89 != null) {
				}
				_Label89 = value;
				if (_Label89 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label90 {
			get {
				return _Label90;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label90 != null) {
				}
				_Label90 = value;
				if (_Label90 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label91 {
			get {
				return _Label91;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label91 != null) {
				}
				_Label91 = value;
				if (_Label91 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label92 {
			get {
				return _Label92;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label92 != null) {
				}
				_Label92 = value;
				if (_Label92 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label93 {
			get {
				return _Label93;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label93 != null) {
				}
				_Label93 = value;
				if (_Label93 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label94 {
			get {
				return _Label94;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label94 != null) {
				}
				_Label94 = value;
				if (_Label94 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label95 {
			get {
				return _Label95;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label95 != null) {
				}
				_Label95 = value;
				if (_Label95 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label96 {
			get {
				return _Label96;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label96 != null) {
				}
				_Label96 = value;
				if (_Label96 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label97 {
			get {
				return _Label97;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label97 != null) {
				}
				_Label97 = value;
				if (_Label97 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label98 {
			get {
				return _Label98;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label98 != null) {
				}
				_Label98 = value;
				if (_Label98 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label99 {
			get {
				return _Label99;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label99 != null) {
				}
				_Label99 = value;
				if (_Label99 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label100 {
			get {
				return _Label100;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label100 != null) {
				}
				_Label100 = value;
				if (_Label100 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label   Label101 {
			get {
				return _Label101;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label101 != null) {
				}
				_Label101 = value;
				if (_Label101 != null) {
				}
			}
		}
		/// <summary>
		/// Label102 onward keeps the same pattern. Code that updates these labels must go through
		/// the getter, which may return null before an assignment.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label102 {
			get {
				return _Label102;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label102 != null) {
				}
				_Label102 = value;
				if (_Label102 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label103 {
			get {
				return _Label103;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label103 != null) {
				}
				_Label103 = value;
				if (_Label103 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label104 {
			get {
				return _Label104;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label104 != null) {
				}
				_Label104 = value;
				if (_Label104 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label105 {
			get {
				return _Label105;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label105 != null) {
				}
				_Label105 = value;
				if (_Label105 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label106 {
			get {
				return _Label106;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label106 != null) {
				}
				_Label106 = value;
				if (_Label106 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label107 {
			get {
				return _Label107;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label107 != null) {
				}
				_Label107 = value;
				if (_Label107 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label108 {
			get {
				return _Label108;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label108 != null) {
				}
				_Label108 = value;
				if (_Label108 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label109 {
			get {
				return _Label109;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label109 != null) {
				}
				_Label109 = value;
				if (_Label109 != null) {
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label110 {
			get {
				return _Label110;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label110 != null) {
				}
				_Label110 = value;
				if (_Label110 != null) {
				}
			}
		}
		/// <summary>
		/// Label111 ends the run. Like every setter here, its setter locks the form instance for
		/// the short time the store takes, so it can be called from code that already holds that
		/// lock without deadlocking, since .NET monitors are reentrant on the same thread.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label111 {
			get {
				return _Label111;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Label111 != null) {
				}
				_Label111 = value;
				if (_Label111 != null) {
				}
			}
		}
	}
}
