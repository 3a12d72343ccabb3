/*
 * Declares part of the Windows Forms class Form1, holding native entry points and per-form state
 * but no behavior of its own. Seven functions are imported from vzdapi.dll through platform
 * invoke. All of them are private and static, so only code inside Form1 can call them, and each
 * call crosses into native code with ANSI string marshaling. The fields fall into three groups:
 * arrays that gather numbered controls for indexed loops; counters, flags, strings and timestamps
 * that live as long as the form instance; and backing fields for single controls whose access is
 * routed through properties. Every field is an instance field, so two Form1 instances never share
 * this state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BigBingoCard
{
	public partial class Form1 : Form
	{
		
		#region Private Methods
		
		/// <summary>
		/// These DllImport settings are shared by every import here. CharSet.Ansi converts managed
		/// UTF-16 strings to the system ANSI code page on the way in. ExactSpelling makes the
		/// runtime bind exactly "DapiStart" without trying an A or W suffix. SetLastError lets a
		/// caller read the native error code with Marshal.GetLastWin32Error, before another
		/// platform invoke call overwrites it. The DLL is resolved on the first call, so a missing
		/// vzdapi.dll surfaces there as DllNotFoundException, not when the form is built.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern bool DapiStart([MarshalAs(UnmanagedType.VBByRefStr)] ref string AppName);
		/// <summary>
		/// DapiStop returns the native 32-bit int unconverted. Unlike the bool imports, callers see
		/// the exact value rather than a true/false collapse of it.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern int DapiStop();

		/// <summary>
		/// A bool return is marshaled by default as a 4-byte Win32 BOOL: any nonzero native value
		/// becomes true and only zero becomes false. The same holds for DapiStart, DapiSpeak,
		/// DapiESP and DapiIsButtonActive.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern bool DapiIsVZThere();
		/// <summary>
		/// UnmanagedType.VBByRefStr passes Buffer by reference, so native writes into it are copied
		/// back into the caller's string variable when the call returns. length and Timeout go
		/// across as plain 32-bit ints by value. The returned string is built from a native ANSI
		/// character pointer.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern string DapiGetText([MarshalAs(UnmanagedType.VBByRefStr)] ref string Buffer, int length, int Timeout);
		/// <summary>
		/// Because txt is a VBByRefStr ref parameter, callers must pass a string variable even when
		/// the text is only read. After the call, that variable may hold whatever the native side
		/// left in the buffer.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern bool DapiSpeak([MarshalAs(UnmanagedType.VBByRefStr)] ref string txt, int Timeout);

		/// <summary>
		/// Avatar and txt are both ref strings of the same type, so passing them in swapped order
		/// still compiles and only misbehaves at run time. Both may be rewritten by the native
		/// call, as with DapiSpeak.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern bool DapiESP([MarshalAs(UnmanagedType.VBByRefStr)] ref string Avatar, [MarshalAs(UnmanagedType.VBByRefStr)] ref string txt, int Timeout);
		/// <summary>
		/// ButtonNumber is a 16-bit short, so an int needs an explicit cast and only -32768 to
		/// 32767 can be passed. In an unchecked context, (short)40000 becomes 40000 - 65536 =
		/// -25536 rather than throwing.
		/// </summary>
		[DllImport("vzdapi.dll", CharSet=CharSet.Ansi, ExactSpelling=true, SetLastError=true)]
		private static extern bool DapiIsButtonActive(short ButtonNumber);

		#endregion		
		#region Auto-Generated Components
		/// <summary>
		/// The designer pattern uses a container of this type to own non-visual components. Like
		/// every reference field here, it stays null until something assigns it.
		/// </summary>
		private IContainer components;
        /// <summary>
        /// This array is separate from the individual Label properties. Its order and length
        /// decide which label an index refers to, so it must stay in step with the controls it
        /// holds.
        /// </summary>
        private Label[] LabelArray;
        /// <summary>
        /// UserLabelArray is independent of LabelArray. The UserLabel fields below are declared out
        /// of numeric order, so which label an index returns comes from how the array is filled,
        /// not from declaration order.
        /// </summary>
        private Label[] UserLabelArray;
        /// <summary>
        /// This groups the CB_Card check boxes so they can be looped over. There are ten, CB_Card1
        /// to CB_Card10.
        /// </summary>
        private CheckBox[] CBCardArray;
        /// <summary>
        /// This groups the NUDEditCard controls for indexed access. There are twenty-five of them,
        /// numbered 1 to 25.
        /// </summary>
        private NumericUpDown[] EditCardArray;
        /// <summary>
        /// loaded is an int, not a bool, so it can carry more than two states. It is 0 for a new
        /// form.
        /// </summary>
        private int loaded;
        /// <summary>
        /// recoverpath is null, not empty, until assigned, so a check for an empty string alone
        /// does not catch the unset state.
        /// </summary>
        private string recoverpath;
        /// <summary>
        /// LastCard is a string, so any comparison with it is textual: "7" and "07" are different
        /// values.
        /// </summary>
        private string LastCard;
        /// <summary>
        /// GameNames and GameCodes are two independent arrays, both null until assigned. Nothing in
        /// their types ties their lengths or order together, so reading the same index from both
        /// relies on them being filled in step.
        /// </summary>
        private string[] GameNames;
        private string[] GameCodes;
        /// <summary>
        /// textstring is null until assigned, like the other string fields.
        /// </summary>
        private string textstring;
        /// <summary>
        /// ChangingGame, ESPing and GettingText start false and have no locking. They stay
        /// consistent only while every read and write happens on one thread, which is the thread
        /// Windows Forms control and timer events run on.
        /// </summary>
        private bool ChangingGame;
        private bool ESPing;
        private bool GettingText;
        /// <summary>
        /// bingocalls and JPcalls start at 0. Under C#'s default unchecked arithmetic, incrementing
        /// past int.MaxValue (2147483647) wraps to -2147483648 instead of throwing.
        /// </summary>
        private int bingocalls;
        private int JPcalls;
        /// <summary>
        /// runningtimmer1 is a separate field from Timer1.Enabled, and nothing links them, so the
        /// two can disagree unless every change updates both.
        /// </summary>
        private bool runningtimmer1;
        /// <summary>
        /// SayMacro is a plain int that starts at 0.
        /// </summary>
        private int SayMacro;
        /// <summary>
        /// Kenns is a string field that is null until assigned.
        /// </summary>
        private string Kenns;
        /// <summary>
        /// ESPStartTime and ESPEndTime hold DateTime.MinValue until assigned. Subtracting a
        /// never-set start time from DateTime.Now therefore gives a span of roughly two thousand
        /// years, not zero.
        /// </summary>
        private DateTime ESPStartTime;
        private DateTime ESPEndTime;
        /// <summary>
        /// From here on, each control field carries AccessedThroughProperty naming the property
        /// that fronts it. The attribute only records that link. Assigning the field directly skips
        /// whatever that property's setter does, so controls should be read and replaced through
        /// the property.
        /// </summary>
        [AccessedThroughProperty("CB_AlwaysOnTop")]
        private CheckBox _CB_AlwaysOnTop;
        [AccessedThroughProperty("Button_GLALL")]
        private Button _Button_GLALL;
        /// <summary>
        /// MenuItem is the older Windows Forms menu type, hosted by a MainMenu or ContextMenu
        /// rather than a MenuStrip.
        /// </summary>
        [AccessedThroughProperty("MI_Recover")]
        private MenuItem _MI_Recover;
        [AccessedThroughProperty("ButtonTY")]
        private Button _ButtonTY;
        [AccessedThroughProperty("Button_WTG")]
        private Button _Button_WTG;
        [AccessedThroughProperty("MI_DeleteJP")]
        private MenuItem _MI_DeleteJP;
        [AccessedThroughProperty("MI_DeleteBingo")]
        private MenuItem _MI_DeleteBingo;
        [AccessedThroughProperty("MI_SaveJPGame")]
        private MenuItem _MI_SaveJPGame;
        [AccessedThroughProperty("MI_SaveBingoGame")]
        private MenuItem _MI_SaveBingoGame;
        [AccessedThroughProperty("Button_Bingo")]
        private Button _Button_Bingo;
        [AccessedThroughProperty("Button_JackPot")]
        private Button _Button_JackPot;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer because neither System.Threading nor
        /// System.Timers is imported. Its Tick is raised on the UI thread through the message loop,
        /// so a handler can update controls directly, but a slow native call inside it freezes the
        /// form until it returns.
        /// </summary>
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum, and assigning a value
        /// outside them throws ArgumentOutOfRangeException. Converting Value to int truncates
        /// toward zero, so (int)3.7m gives 3.
        /// </summary>
        [AccessedThroughProperty("NumericUpDown1")]
        private NumericUpDown _NumericUpDown1;
        [AccessedThroughProperty("Button_AutoOn")]
        private Button _Button_AutoOn;
        [AccessedThroughProperty("Button_GetNumber")]
        private Button _Button_GetNumber;
        [AccessedThroughProperty("Button_LoadCards")]
        private Button _Button_LoadCards;
        [AccessedThroughProperty("Button_SaveCards")]
        private Button _Button_SaveCards;
        [AccessedThroughProperty("RandomAllCards")]
        private MenuItem _RandomAllCards;
        [AccessedThroughProperty("Button_RandomCard")]
        private Button _Button_RandomCard;
        [AccessedThroughProperty("Button_ExitCardEdit")]
        private Button _Button_ExitCardEdit;
        [AccessedThroughProperty("Button_UpdateCard")]
        private Button _Button_UpdateCard;
        [AccessedThroughProperty("ButtonEditCards")]
        private Button _ButtonEditCards;
        /// <summary>
        /// Minimum and Maximum only bound what this control accepts. Code that turns Value into an
        /// array index still has to check it against that array's length, since the bounds are set
        /// separately.
        /// </summary>
        [AccessedThroughProperty("NUD_WhichCard")]
        private NumericUpDown _NUD_WhichCard;
        /// <summary>
        /// Label202 to Label250 form one run of 49 label fields, interrupted only by Button_Reset
        /// after Label220. Field order has no effect on where a control is laid out.
        /// </summary>
        [AccessedThroughProperty("Label202")]
        private Label _Label202;
        [AccessedThroughProperty("Label203")]
        private Label _Label203;
        [AccessedThroughProperty("Label204")]
        private Label _Label204;
        [AccessedThroughProperty("Label205")]
        private Label _Label205;
        [AccessedThroughProperty("Label206")]
        private Label _Label206;
        [AccessedThroughProperty("Label207")]
        private Label _Label207;
        [AccessedThroughProperty("Label208")]
        private Label _Label208;
        [AccessedThroughProperty("Label209")]
        private Label _Label209;
        [AccessedThroughProperty("Label210")]
        private Label _Label210;
        [AccessedThroughProperty("Label211")]
        private Label _Label211;
        [AccessedThroughProperty("Label212")]
        private Label _Label212;
        [AccessedThroughProperty("Label213")]
        private Label _Label213;
        [AccessedThroughProperty("Label214")]
        private Label _Label214;
        [AccessedThroughProperty("Label215")]
        private Label _Label215;
        [AccessedThroughProperty("Label216")]
        private Label _Label216;
        [AccessedThroughProperty("Label217")]
        private Label _Label217;
        [AccessedThroughProperty("Label218")]
        private Label _Label218;
        [AccessedThroughProperty("Label219")]
        private Label _Label219;
        [AccessedThroughProperty("Label220")]
        private Label _Label220;
        [AccessedThroughProperty("Button_Reset")]
        private Button _Button_Reset;
        [AccessedThroughProperty("Label221")]
        private Label _Label221;
        [AccessedThroughProperty("Label222")]
        private Label _Label222;
        [AccessedThroughProperty("Label223")]
        private Label _Label223;
        [AccessedThroughProperty("Label224")]
        private Label _Label224;
        [AccessedThroughProperty("Label225")]
        private Label _Label225;
        [AccessedThroughProperty("Label226")]
        private Label _Label226;
        [AccessedThroughProperty("Label227")]
        private Label _Label227;
        [AccessedThroughProperty("Label228")]
        private Label _Label228;
        [AccessedThroughProperty("Label229")]
        private Label _Label229;
        [AccessedThroughProperty("Label230")]
        private Label _Label230;
        [AccessedThroughProperty("Label231")]
        private Label _Label231;
        [AccessedThroughProperty("Label232")]
        private Label _Label232;
        [AccessedThroughProperty("Label233")]
        private Label _Label233;
        [AccessedThroughProperty("Label234")]
        private Label _Label234;
        [AccessedThroughProperty("Label235")]
        private Label _Label235;
        [AccessedThroughProperty("Label236")]
        private Label _Label236;
        [AccessedThroughProperty("Label237")]
        private Label _Label237;
        [AccessedThroughProperty("Label238")]
        private Label _Label238;
        [AccessedThroughProperty("Label239")]
        private Label _Label239;
        [AccessedThroughProperty("Label240")]
        private Label _Label240;
        [AccessedThroughProperty("Label241")]
        private Label _Label241;
        [AccessedThroughProperty("Label242")]
        private Label _Label242;
        [AccessedThroughProperty("Label243")]
        private Label _Label243;
        [AccessedThroughProperty("Label244")]
        private Label _Label244;
        [AccessedThroughProperty("Label245")]
        private Label _Label245;
        [AccessedThroughProperty("Label246")]
        private Label _Label246;
        [AccessedThroughProperty("Label247")]
        private Label _Label247;
        [AccessedThroughProperty("Label248")]
        private Label _Label248;
        [AccessedThroughProperty("Label249")]
        private Label _Label249;
        [AccessedThroughProperty("Label250")]
        private Label _Label250;
        [AccessedThroughProperty("Button_ShowHide")]
        private Button _Button_ShowHide;
        /// <summary>
        /// CB_Card7 to CB_Card10 belong to the numbered series that CBCardArray groups. Reaching a
        /// box through an array index and through its field gives the same object only if the array
        /// was filled with these instances.
        /// </summary>
        [AccessedThroughProperty("CB_Card7")]
        private CheckBox _CB_Card7;
        [AccessedThroughProperty("CB_Card8")]
        private CheckBox _CB_Card8;
        [AccessedThroughProperty("CB_Card9")]
        private CheckBox _CB_Card9;
        [AccessedThroughProperty("CB_Card10")]
        private CheckBox _CB_Card10;
        /// <summary>
        /// A single ToolTip component can show text for many controls through SetToolTip. It is not
        /// a control, so it never appears in any Controls collection.
        /// </summary>
        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;
        [AccessedThroughProperty("LabelSpeed")]
        private Label _LabelSpeed;
        /// <summary>
        /// Controls placed in a GroupBox belong to its own Controls collection, so a loop over the
        /// form's top-level Controls does not reach them.
        /// </summary>
        [AccessedThroughProperty("GB_size")]
        private GroupBox _GB_size;
        /// <summary>
        /// Timer2 and Timer3 each keep their own Interval and Enabled. All three timers share the
        /// UI thread, so their Tick handlers run one after another and never overlap unless a
        /// handler pumps messages itself.
        /// </summary>
        [AccessedThroughProperty("Timer2")]
        private Timer _Timer2;
        [AccessedThroughProperty("Timer3")]
        private Timer _Timer3;
        /// <summary>
        /// All 75 labels Label1 to Label75 are declared, but Label13, Label15, Label47 and Label54
        /// appear further down after Lable_Hostname.
        /// </summary>
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("Label7")]
        private Label _Label7;
        [AccessedThroughProperty("Label8")]
        private Label _Label8;
        [AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Label10")]
        private Label _Label10;
        [AccessedThroughProperty("Label11")]
        private Label _Label11;
        [AccessedThroughProperty("Label12")]
        private Label _Label12;
        [AccessedThroughProperty("Label14")]
        private Label _Label14;
        [AccessedThroughProperty("Label16")]
        private Label _Label16;
        [AccessedThroughProperty("Label17")]
        private Label _Label17;
        [AccessedThroughProperty("Label18")]
        private Label _Label18;
        [AccessedThroughProperty("Label19")]
        private Label _Label19;
        [AccessedThroughProperty("Label20")]
        private Label _Label20;
        [AccessedThroughProperty("Label21")]
        private Label _Label21;
        [AccessedThroughProperty("Label22")]
        private Label _Label22;
        [AccessedThroughProperty("Label23")]
        private Label _Label23;
        [AccessedThroughProperty("Label24")]
        private Label _Label24;
        [AccessedThroughProperty("Label25")]
        private Label _Label25;
        [AccessedThroughProperty("Label26")]
        private Label _Label26;
        [AccessedThroughProperty("Label27")]
        private Label _Label27;
        [AccessedThroughProperty("Label28")]
        private Label _Label28;
        [AccessedThroughProperty("Label29")]
        private Label _Label29;
        [AccessedThroughProperty("Label30")]
        private Label _Label30;
        [AccessedThroughProperty("Label31")]
        private Label _Label31;
        [AccessedThroughProperty("Label32")]
        private Label _Label32;
        [AccessedThroughProperty("Label33")]
        private Label _Label33;
        [AccessedThroughProperty("Label34")]
        private Label _Label34;
        [AccessedThroughProperty("Label35")]
        private Label _Label35;
        [AccessedThroughProperty("Label36")]
        private Label _Label36;
        [AccessedThroughProperty("Label37")]
        private Label _Label37;
        [AccessedThroughProperty("Label38")]
        private Label _Label38;
        [AccessedThroughProperty("Label39")]
        private Label _Label39;
        [AccessedThroughProperty("Label40")]
        private Label _Label40;
        [AccessedThroughProperty("Label41")]
        private Label _Label41;
        [AccessedThroughProperty("Label42")]
        private Label _Label42;
        [AccessedThroughProperty("Label43")]
        private Label _Label43;
        [AccessedThroughProperty("Label44")]
        private Label _Label44;
        [AccessedThroughProperty("Label45")]
        private Label _Label45;
        [AccessedThroughProperty("Label46")]
        private Label _Label46;
        [AccessedThroughProperty("Label48")]
        private Label _Label48;
        [AccessedThroughProperty("Label49")]
        private Label _Label49;
        [AccessedThroughProperty("Label50")]
        private Label _Label50;
        [AccessedThroughProperty("Label51")]
        private Label _Label51;
        [AccessedThroughProperty("Label52")]
        private Label _Label52;
        [AccessedThroughProperty("Label53")]
        private Label _Label53;
        [AccessedThroughProperty("Label55")]
        private Label _Label55;
        [AccessedThroughProperty("Label56")]
        private Label _Label56;
        [AccessedThroughProperty("Label57")]
        private Label _Label57;
        [AccessedThroughProperty("Label58")]
        private Label _Label58;
        [AccessedThroughProperty("Label59")]
        private Label _Label59;
        [AccessedThroughProperty("Label60")]
        private Label _Label60;
        [AccessedThroughProperty("Label61")]
        private Label _Label61;
        [AccessedThroughProperty("Label62")]
        private Label _Label62;
        [AccessedThroughProperty("Label63")]
        private Label _Label63;
        [AccessedThroughProperty("Label64")]
        private Label _Label64;
        [AccessedThroughProperty("Label65")]
        private Label _Label65;
        [AccessedThroughProperty("Label66")]
        private Label _Label66;
        [AccessedThroughProperty("Label67")]
        private Label _Label67;
        [AccessedThroughProperty("Label68")]
        private Label _Label68;
        [AccessedThroughProperty("Label69")]
        private Label _Label69;
        [AccessedThroughProperty("Label70")]
        private Label _Label70;
        [AccessedThroughProperty("Label71")]
        private Label _Label71;
        [AccessedThroughProperty("Label72")]
        private Label _Label72;
        [AccessedThroughProperty("Label73")]
        private Label _Label73;
        [AccessedThroughProperty("Label74")]
        private Label _Label74;
        [AccessedThroughProperty("Label75")]
        private Label _Label75;
        /// <summary>
        /// The attribute names its property by string, so renaming either the property or this
        /// field leaves the other side unchanged and the link silently broken.
        /// </summary>
        [AccessedThroughProperty("Lable_Hostname")]
        private Label _Lable_Hostname;
        /// <summary>
        /// Label15, Label13, Label47 and Label54 complete the Label1 to Label75 run out of
        /// sequence.
        /// </summary>
        [AccessedThroughProperty("Label15")]
        private Label _Label15;
        [AccessedThroughProperty("Label13")]
        private Label _Label13;
        [AccessedThroughProperty("Label47")]
        private Label _Label47;
        [AccessedThroughProperty("Label54")]
        private Label _Label54;
        /// <summary>
        /// UserLabel1 to UserLabel25 follow here in scrambled order. Button_Register and CB_Twisted
        /// separate them from the next block.
        /// </summary>
        [AccessedThroughProperty("UserLabel23")]
        private Label _UserLabel23;
        [AccessedThroughProperty("UserLabel25")]
        private Label _UserLabel25;
        [AccessedThroughProperty("UserLabel21")]
        private Label _UserLabel21;
        [AccessedThroughProperty("UserLabel22")]
        private Label _UserLabel22;
        [AccessedThroughProperty("UserLabel24")]
        private Label _UserLabel24;
        [AccessedThroughProperty("UserLabel8")]
        private Label _UserLabel8;
        [AccessedThroughProperty("UserLabel18")]
        private Label _UserLabel18;
        [AccessedThroughProperty("UserLabel6")]
        private Label _UserLabel6;
        [AccessedThroughProperty("UserLabel4")]
        private Label _UserLabel4;
        [AccessedThroughProperty("UserLabel16")]
        private Label _UserLabel16;
        [AccessedThroughProperty("UserLabel9")]
        private Label _UserLabel9;
        [AccessedThroughProperty("UserLabel20")]
        private Label _UserLabel20;
        [AccessedThroughProperty("UserLabel19")]
        private Label _UserLabel19;
        [AccessedThroughProperty("UserLabel5")]
        private Label _UserLabel5;
        [AccessedThroughProperty("UserLabel11")]
        private Label _UserLabel11;
        [AccessedThroughProperty("UserLabel13")]
        private Label _UserLabel13;
        [AccessedThroughProperty("UserLabel15")]
        private Label _UserLabel15;
        [AccessedThroughProperty("UserLabel10")]
        private Label _UserLabel10;
        [AccessedThroughProperty("UserLabel2")]
        private Label _UserLabel2;
        [AccessedThroughProperty("UserLabel1")]
        private Label _UserLabel1;
        [AccessedThroughProperty("UserLabel12")]
        private Label _UserLabel12;
        [AccessedThroughProperty("UserLabel17")]
        private Label _UserLabel17;
        [AccessedThroughProperty("UserLabel7")]
        private Label _UserLabel7;
        [AccessedThroughProperty("UserLabel14")]
        private Label _UserLabel14;
        [AccessedThroughProperty("UserLabel3")]
        private Label _UserLabel3;
        [AccessedThroughProperty("Button_Register")]
        private Button _Button_Register;
        [AccessedThroughProperty("CB_Twisted")]
        private CheckBox _CB_Twisted;
        /// <summary>
        /// UserLabel26 to UserLabel50 make up the second scrambled block, so fifty UserLabel fields
        /// exist in all.
        /// </summary>
        [AccessedThroughProperty("UserLabel33")]
        private Label _UserLabel33;
        [AccessedThroughProperty("UserLabel43")]
        private Label _UserLabel43;
        [AccessedThroughProperty("UserLabel48")]
        private Label _UserLabel48;
        [AccessedThroughProperty("UserLabel31")]
        private Label _UserLabel31;
        [AccessedThroughProperty("UserLabel29")]
        private Label _UserLabel29;
        [AccessedThroughProperty("UserLabel41")]
        private Label _UserLabel41;
        [AccessedThroughProperty("UserLabel34")]
        private Label _UserLabel34;
        [AccessedThroughProperty("UserLabel45")]
        private Label _UserLabel45;
        [AccessedThroughProperty("UserLabel44")]
        private Label _UserLabel44;
        [AccessedThroughProperty("UserLabel30")]
        private Label _UserLabel30;
        [AccessedThroughProperty("UserLabel36")]
        private Label _UserLabel36;
        [AccessedThroughProperty("UserLabel38")]
        private Label _UserLabel38;
        [AccessedThroughProperty("UserLabel50")]
        private Label _UserLabel50;
        [AccessedThroughProperty("UserLabel40")]
        private Label _UserLabel40;
        [AccessedThroughProperty("UserLabel35")]
        private Label _UserLabel35;
        [AccessedThroughProperty("UserLabel46")]
        private Label _UserLabel46;
        [AccessedThroughProperty("UserLabel27")]
        private Label _UserLabel27;
        [AccessedThroughProperty("UserLabel26")]
        private Label _UserLabel26;
        [AccessedThroughProperty("UserLabel37")]
        private Label _UserLabel37;
        [AccessedThroughProperty("UserLabel47")]
        private Label _UserLabel47;
        [AccessedThroughProperty("UserLabel42")]
        private Label _UserLabel42;
        [AccessedThroughProperty("UserLabel32")]
        private Label _UserLabel32;
        [AccessedThroughProperty("UserLabel49")]
        private Label _UserLabel49;
        [AccessedThroughProperty("UserLabel39")]
        private Label _UserLabel39;
        [AccessedThroughProperty("UserLabel28")]
        private Label _UserLabel28;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 when nothing is selected. Setting SelectedIndex from
        /// code raises SelectedIndexChanged just as a user choice does.
        /// </summary>
        [AccessedThroughProperty("CB_BingoGame")]
        private ComboBox _CB_BingoGame;
        [AccessedThroughProperty("CB_JPGame")]
        private ComboBox _CB_JPGame;
        /// <summary>
        /// CB_JPTwisted and CB_JPActive keep their own Checked state apart from CB_Twisted. Setting
        /// Checked in code to a new value raises CheckedChanged just as a click does.
        /// </summary>
        [AccessedThroughProperty("CB_JPTwisted")]
        private CheckBox _CB_JPTwisted;
        [AccessedThroughProperty("CB_JPActive")]
        private CheckBox _CB_JPActive;
        /// <summary>
        /// GroupBox1 and GroupBox2 are containers, so the same top-level Controls rule applies to
        /// whatever they hold.
        /// </summary>
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;
        /// <summary>
        /// Label76 to Label111 form a run of 36 label fields, with Label111 placed before Label98.
        /// </summary>
        [AccessedThroughProperty("Label76")]
        private Label _Label76;
        [AccessedThroughProperty("Label77")]
        private Label _Label77;
        [AccessedThroughProperty("Label78")]
        private Label _Label78;
        [AccessedThroughProperty("Label79")]
        private Label _Label79;
        [AccessedThroughProperty("Label80")]
        private Label _Label80;
        [AccessedThroughProperty("Label81")]
        private Label _Label81;
        [AccessedThroughProperty("Label82")]
        private Label _Label82;
        [AccessedThroughProperty("Label83")]
        private Label _Label83;
        [AccessedThroughProperty("Label84")]
        private Label _Label84;
        [AccessedThroughProperty("Label85")]
        private Label _Label85;
        [AccessedThroughProperty("Label86")]
        private Label _Label86;
        [AccessedThroughProperty("Label87")]
        private Label _Label87;
        [AccessedThroughProperty("Label88")]
        private Label _Label88;
        [AccessedThroughProperty("Label89")]
        private Label _Label89;
        [AccessedThroughProperty("Label90")]
        private Label _Label90;
        [AccessedThroughProperty("Label91")]
        private Label _Label91;
        [AccessedThroughProperty("Label92")]
        private Label _Label92;
        [AccessedThroughProperty("Label93")]
        private Label _Label93;
        [AccessedThroughProperty("Label94")]
        private Label _Label94;
        [AccessedThroughProperty("Label95")]
        private Label _Label95;
        [AccessedThroughProperty("Label96")]
        private Label _Label96;
        [AccessedThroughProperty("Label97")]
        private Label _Label97;
        [AccessedThroughProperty("Label111")]
        private Label _Label111;
        [AccessedThroughProperty("Label98")]
        private Label _Label98;
        [AccessedThroughProperty("Label99")]
        private Label _Label99;
        [AccessedThroughProperty("Label100")]
        private Label _Label100;
        [AccessedThroughProperty("Label101")]
        private Label _Label101;
        [AccessedThroughProperty("Label102")]
        private Label _Label102;
        [AccessedThroughProperty("Label103")]
        private Label _Label103;
        [AccessedThroughProperty("Label104")]
        private Label _Label104;
        [AccessedThroughProperty("Label105")]
        private Label _Label105;
        [AccessedThroughProperty("Label106")]
        private Label _Label106;
        [AccessedThroughProperty("Label107")]
        private Label _Label107;
        [AccessedThroughProperty("Label108")]
        private Label _Label108;
        /// <summary>
        /// Label110 is declared before Label109. As with the other runs, the declaration order here
        /// has no effect on layout.
        /// </summary>
        [AccessedThroughProperty("Label110")]
        private Label _Label110;
        [AccessedThroughProperty("Label109")]
        private Label _Label109;

		#endregion
	}
}
