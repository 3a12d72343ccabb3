/*
 * Starts the Windows Forms application with one main form and gives that form its starting state.
 * Main runs the message loop on an STA thread. The constructor subscribes the Load, Closed and
 * Closing handlers, allocates the fixed-size control and game arrays, and resets every flag and
 * counter. Only then does it build the controls through InitializeComponent. Dispose releases the
 * designer's component container before handing off to the base form, and the remaining members
 * are property wrappers over label fields, each with an unlocked getter and a setter that takes
 * the instance lock.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : System.Windows.Forms.Form
    {
    
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded COM apartment. Clipboard
        /// access, drag and drop and the common dialogs depend on it, and without this attribute
        /// they can fail at run time.
        /// </summary>
        [STAThread]
	    public static void Main() 
        {
             // Application.Run shows the new form, pumps messages on this thread and returns only
             // after that form closes, so the process ends when the main form does.
             Application.Run(new Form1());
        }

//-----------------------------------------
    public  Form1()
        {
            // The Load event fires when the form is first about to be shown, which is after this
            // constructor returns, so the handler already sees every array and flag set below.
            Load    += new EventHandler(Form1_Load);
            Closed  += new EventHandler(Form1_Closed);
            // Closing is raised before Closed and takes a CancelEventArgs. A handler that sets
            // Cancel to true keeps the form open, and in that case Closed is not raised.
            Closing += new CancelEventHandler(Form1_Closing);

            // loads virtual B I N G O list where we have real labels
            LabelArray   = new Label[251];

            // Sized 51, so indexes up to 50 are valid; the 50 UserLabel properties are declared
            // here and in Form1.GameControls.cs.
            UserLabelArray = new Label[51];

            // Eleven slots, so valid indexes are 0 through 10; an index of 11 or more throws
            // IndexOutOfRangeException.
            CBCardArray  = new CheckBox[11];

            // Twenty-six slots, valid indexes 0 through 25. Like the arrays above, every slot
            // holds null until something stores a control in it; allocating the array creates no
            // controls.
            EditCardArray  = new NumericUpDown[26];

            // The counters and flags from here on start at zero or false, which are already the
            // defaults for numeric and bool fields; setting them here keeps the whole starting
            // state in one place.
            loaded    = 0;

            // GameNames and GameCodes get the same length, 501, so any index from 0 to 500 is
            // valid in both. Every element starts as null, not as an empty string.
            GameNames    = new string[501];
            GameCodes    = new string[501];

	        ChangingGame =  false;
	        ESPing       =  false;

	        GettingText  =  false;

	        // bingocalls and JPcalls start at zero on each new form; nothing here carries a count
	        // over from an earlier run.
	        bingocalls  = 0;
            JPcalls     = 0;

	        runningtimmer1 = false;

	        SayMacro = 0;  // first Say Number to use

            // Kenns starts as an empty string rather than the null a string field would otherwise
            // hold. Calling string members such as Length or Equals on it before its first real
            // assignment therefore does not throw a NullReferenceException.
            Kenns   = ""; // temp var in comparing

            // Called last, after every field above has its starting value, so any event raised
            // while the controls are being created and assigned sees the arrays and flags already
            // in place.
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern: disposing is true when reached through Dispose(), and false
        /// when called from a finalizer, where other managed objects may already be finalized and
        /// must not be touched.
        /// </summary>
        protected override  void Dispose(bool disposing)
        {
            if (disposing)
            {
                
                // components stays null when no container was ever created, so this check avoids a
                // NullReferenceException. Disposing the container disposes each component that was
                // added to it.
                if (!(components == null))
                {
                    components.Dispose();
                }
                
            }
            
            // Runs in both the disposing and finalizer paths so the base Form can release its
            // window handle and child controls; leaving it out would leak them.
            base.Dispose(disposing);

        }

        /// <summary>
        /// Every property in this file has this shape: the getter returns the backing field
        /// directly, and the setter stores the value with no null check, so assigning null makes
        /// later reads return null. Because the property is virtual, a derived form can override
        /// either accessor, and only code that goes through the property, not the field, picks up
        /// the override.
        /// </summary>
        virtual internal Label Label1 {
            get {
                return _Label1;
            }
            // Synchronized on an instance accessor locks this form object for the whole setter.
            // Every setter shown here takes that same lock, so two setters never overlap. The
            // getter has no attribute and can read the field while a setter is waiting.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // A plain reference store: the label previously held, if any, is neither disposed
                // nor removed from the form here.
                _Label1 = value;
            }
        }
        
        virtual internal Label Label2 {
            get {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label2 = value;
            }
        }
        
        virtual internal Label Label3 {
            get {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label3 = value;
            }
        }
        
        virtual internal Label Label4 {
            get {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label4 = value;
            }
        }
        
        virtual internal Label Label5 {
            get {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label5 = value;
            }
        }
        
        virtual internal Label Label6 {
            get {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label6 = value;
            }
        }
        
        virtual internal Label Label7 {
            get {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label7 = value;
            }
        }
        
        virtual internal Label Label8 {
            get {
                return _Label8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label8 = value;
            }
        }
        
        virtual internal Label Label9 {
            get {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label9 = value;
            }
        }
        
        virtual internal Label Label10 {
            get {
                return _Label10;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label10 = value;
            }
        }
        
        virtual internal Label Label11 {
            get {
                return _Label11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label11 = value;
            }
        }
        
        virtual internal Label Label12 {
            get {
                return _Label12;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label12 = value;
            }
        }
        
        /// <summary>
        /// Label13 is out of sequence here; it is declared further down beside Label15, Label47 and
        /// Label54, so search by name rather than scanning the numbers.
        /// </summary>
        virtual internal Label Label14 {
            get {
                return _Label14;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label14 = value;
            }
        }
        
        /// <summary>
        /// Label15 falls in this gap and is declared near the end of the Label properties.
        /// </summary>
        virtual internal Label Label16 {
            get {
                return _Label16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label16 = value;
            }
        }
        
        virtual internal Label Label17 {
            get {
                return _Label17;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label17 = value;
            }
        }
        
        virtual internal Label Label18 {
            get {
                return _Label18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label18 = value;
            }
        }
        
        virtual internal Label Label19 {
            get {
                return _Label19;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label19 = value;
            }
        }
        
        virtual internal Label Label20 {
            get {
                return _Label20;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label20 = value;
            }
        }
        
        virtual internal Label Label21 {
            get {
                return _Label21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label21 = value;
            }
        }
        
        virtual internal Label Label22 {
            get {
                return _Label22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label22 = value;
            }
        }
        
        virtual internal Label Label23 {
            get {
                return _Label23;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label23 = value;
            }
        }
        
        virtual internal Label Label24 {
            get {
                return _Label24;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label24 = value;
            }
        }
        
        virtual internal Label Label25 {
            get {
                return _Label25;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label25 = value;
            }
        }
        
        virtual internal Label Label26 {
            get {
                return _Label26;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label26 = value;
            }
        }
        
        virtual internal Label Label27 {
            get {
                return _Label27;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label27 = value;
            }
        }
        
        virtual internal Label Label28 {
            get {
                return _Label28;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label28 = value;
            }
        }
        
        virtual internal Label Label29 {
            get {
                return _Label29;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label29 = value;
            }
        }
        
        virtual internal Label Label30 {
            get {
                return _Label30;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label30 = value;
            }
        }
        
        virtual internal Label Label31 {
            get {
                return _Label31;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label31 = value;
            }
        }
        
        virtual internal Label Label32 {
            get {
                return _Label32;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label32 = value;
            }
        }
        
        virtual internal Label Label33 {
            get {
                return _Label33;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label33 = value;
            }
        }
        
        virtual internal Label Label34 {
            get {
                return _Label34;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label34 = value;
            }
        }
        
        virtual internal Label Label35 {
            get {
                return _Label35;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label35 = value;
            }
        }
        
        virtual internal Label Label36 {
            get {
                return _Label36;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label36 = value;
            }
        }
        
        virtual internal Label Label37 {
            get {
                return _Label37;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label37 = value;
            }
        }
        
        virtual internal Label Label38 {
            get {
                return _Label38;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label38 = value;
            }
        }
        
        virtual internal Label Label39 {
            get {
                return _Label39;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label39 = value;
            }
        }
        
        virtual internal Label Label40 {
            get {
                return _Label40;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label40 = value;
            }
        }
        
        virtual internal Label Label41 {
            get {
                return _Label41;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label41 = value;
            }
        }
        
        virtual internal Label Label42 {
            get {
                return _Label42;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label42 = value;
            }
        }
        
        virtual internal Label Label43 {
            get {
                return _Label43;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label43 = value;
            }
        }
        
        virtual internal Label Label44 {
            get {
                return _Label44;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label44 = value;
            }
        }
        
        virtual internal Label Label45 {
            get {
                return _Label45;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label45 = value;
            }
        }
        
        virtual internal Label Label46 {
            get {
                return _Label46;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label46 = value;
            }
        }
        
        /// <summary>
        /// Label47 falls in this gap and is declared further down, after Label15 and Label13.
        /// </summary>
        virtual internal Label Label48 {
            get {
                return _Label48;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label48 = value;
            }
        }
        
        virtual internal Label Label49 {
            get {
                return _Label49;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label49 = value;
            }
        }
        
        virtual internal Label Label50 {
            get {
                return _Label50;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label50 = value;
            }
        }
        
        virtual internal Label Label51 {
            get {
                return _Label51;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label51 = value;
            }
        }
        
        virtual internal Label Label52 {
            get {
                return _Label52;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label52 = value;
            }
        }
        
        virtual internal Label Label53 {
            get {
                return _Label53;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label53 = value;
            }
        }
        
        /// <summary>
        /// Label54 falls in this gap and is the last of the numbered Label properties declared
        /// below.
        /// </summary>
        virtual internal Label Label55 {
            get {
                return _Label55;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label55 = value;
            }
        }
        
        virtual internal Label Label56 {
            get {
                return _Label56;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label56 = value;
            }
        }
        
        virtual internal Label Label57 {
            get {
                return _Label57;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label57 = value;
            }
        }
        
        virtual internal Label Label58 {
            get {
                return _Label58;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label58 = value;
            }
        }
        
        virtual internal Label Label59 {
            get {
                return _Label59;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label59 = value;
            }
        }
        
        virtual internal Label Label60 {
            get {
                return _Label60;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label60 = value;
            }
        }
        
        virtual internal Label Label61 {
            get {
                return _Label61;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label61 = value;
            }
        }
        
        virtual internal Label Label62 {
            get {
                return _Label62;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label62 = value;
            }
        }
        
        virtual internal Label Label63 {
            get {
                return _Label63;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label63 = value;
            }
        }
        
        virtual internal Label Label64 {
            get {
                return _Label64;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label64 = value;
            }
        }
        
        virtual internal Label Label65 {
            get {
                return _Label65;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label65 = value;
            }
        }
        
        virtual internal Label Label66 {
            get {
                return _Label66;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label66 = value;
            }
        }
        
        virtual internal Label Label67 {
            get {
                return _Label67;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label67 = value;
            }
        }
        
        virtual internal Label Label68 {
            get {
                return _Label68;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label68 = value;
            }
        }
        
        virtual internal Label Label69 {
            get {
                return _Label69;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label69 = value;
            }
        }
        
        virtual internal Label Label70 {
            get {
                return _Label70;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label70 = value;
            }
        }
        
        virtual internal Label Label71 {
            get {
                return _Label71;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label71 = value;
            }
        }
        
        virtual internal Label Label72 {
            get {
                return _Label72;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label72 = value;
            }
        }
        
        virtual internal Label Label73 {
            get {
                return _Label73;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label73 = value;
            }
        }
        
        virtual internal Label Label74 {
            get {
                return _Label74;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label74 = value;
            }
        }
        
        /// <summary>
        /// Label75 is the highest number in the series. Together with the four declared after
        /// Lable_Hostname, the numbers cover 1 through 75 with none missing and none repeated.
        /// </summary>
        virtual internal Label Label75 {
            get {
                return _Label75;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label75 = value;
            }
        }
        
        /// <summary>
        /// The name is spelled Lable_Hostname, and so is its backing field _Lable_Hostname. Any
        /// code or designer assignment must use that exact spelling or it will not compile.
        /// </summary>
        virtual internal Label Lable_Hostname {
            get {
                return _Lable_Hostname;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Lable_Hostname = value;
            }
        }
        
        /// <summary>
        /// Label15, Label13, Label47 and Label54 complete the numbered series begun at the top.
        /// They follow the same unlocked get and locked set shape.
        /// </summary>
        virtual internal Label Label15 {
            get {
                return _Label15;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label15 = value;
            }
        }
        
        virtual internal Label Label13 {
            get {
                return _Label13;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label13 = value;
            }
        }
        
        virtual internal Label Label47 {
            get {
                return _Label47;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label47 = value;
            }
        }
        
        virtual internal Label Label54 {
            get {
                return _Label54;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _Label54 = value;
            }
        }
        
        /// <summary>
        /// The UserLabel properties are declared out of numeric order, some here and the rest in
        /// Form1.GameControls.cs.
        /// </summary>
        virtual internal Label UserLabel23 {
            // As with the Label properties, this getter takes no lock, so a read on another thread
            // can see either the old or the new field value while a setter is running.
            get {
                return _UserLabel23;
            }
            // The setter takes the same instance lock as the Label setters above, so UserLabel and
            // Label assignments are serialized against one another.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel23 = value;
            }
        }
        
        /// <summary>
        /// The UserLabel numbers declared here are 4, 6, 8, 16, 18 and 21 through 25, ten
        /// properties in all.
        /// </summary>
        virtual internal Label UserLabel25 {
            get {
                return _UserLabel25;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel25 = value;
            }
        }
        
        virtual internal Label UserLabel21 {
            get {
                return _UserLabel21;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel21 = value;
            }
        }
        
        virtual internal Label UserLabel22 {
            get {
                return _UserLabel22;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel22 = value;
            }
        }
        
        virtual internal Label UserLabel24 {
            get {
                return _UserLabel24;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel24 = value;
            }
        }
        
        /// <summary>
        /// UserLabel8 through UserLabel16 below appear in no numeric order. Their position has no
        /// effect on behaviour, since declaration order of properties does not matter in C#.
        /// </summary>
        virtual internal Label UserLabel8 {
            get {
                return _UserLabel8;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel8 = value;
            }
        }
        
        virtual internal Label UserLabel18 {
            get {
                return _UserLabel18;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel18 = value;
            }
        }
        
        virtual internal Label UserLabel6 {
            get {
                return _UserLabel6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel6 = value;
            }
        }
        
        virtual internal Label UserLabel4 {
            get {
                return _UserLabel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                _UserLabel4 = value;
            }
        }
        
        /// <summary>
        /// UserLabelArray has 51 slots, indexes 0 to 50. A UserLabel numbered above 50 could not be
        /// stored in it without enlarging the allocation in the constructor.
        /// </summary>
        virtual internal Label UserLabel16 {
            get {
                return _UserLabel16;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                // Storing the value under the lock does not add the label to, or remove it from,
                // the form's Controls collection; it only changes which object the property
                // returns.
                _UserLabel16 = value;
            }
        }
    }
}
