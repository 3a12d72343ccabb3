/*
 * Gives access to the form's controls: labels numbered 202 to 250, LabelSpeed, four check boxes, a
 * tool tip, a group box, two buttons and two timers. Each one is a property over a private backing
 * field. Every setter carries MethodImplOptions.Synchronized, so while it swaps the stored
 * reference it holds a lock on this form instance. The setters for Button_Reset, Button_ShowHide,
 * Timer2 and Timer3 also move an event subscription from the old object to the new one, wiring
 * Click to Button_Reset_Click or Button_ShowHide_Click and Tick to Timer2_Tick or Timer3_Tick. The
 * other setters only store the value, so the handlers run only after their property has been
 * assigned.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BigBingoCard
{
    public partial class Form1
    {
        /// <summary>
        /// The getter returns the backing field directly and takes no lock. Until something assigns
        /// the property it returns null, and any member access on that result would throw a
        /// NullReferenceException.
        /// </summary>
        internal virtual Label Label202
        {
            get
            {
                return _Label202;
            }

            // Synchronized on an instance accessor locks the form instance itself, not just this
            // property. Every other synchronized setter in the class therefore waits while this
            // one runs, but the unsynchronized getters do not.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label202 != null)
                {
                }

                // Stores the new reference as given, null included. No event is attached or
                // removed for this label, so swapping it changes nothing about what the old label
                // was wired to.
                _Label202 = value;
                if (_Label202 != null)
                {
                }
            }
        }

        /// <summary>
        /// Because the property is virtual, a derived form can override it. The Synchronized flag
        /// applies to this accessor's own body, so an overriding setter is locked only if it
        /// declares that flag itself.
        /// </summary>
        internal virtual Label Label203
        {
            get
            {
                return _Label203;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label203 != null)
                {
                }

                // Assigning the reference does not add the label to any Controls collection or
                // change its Parent. The property only remembers which Label object code will
                // reach through it.
                _Label203 = value;
                if (_Label203 != null)
                {
                }
            }
        }

        internal virtual Label Label204
        {
            get
            {
                return _Label204;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label204 != null)
                {
                }

                _Label204 = value;
                if (_Label204 != null)
                {
                }
            }
        }

        internal virtual Label Label205
        {
            get
            {
                return _Label205;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label205 != null)
                {
                }

                _Label205 = value;
                if (_Label205 != null)
                {
                }
            }
        }

        /// <summary>
        /// Like the other plain label setters, this one has no handler to move, so it performs only
        /// the null checks and the store.
        /// </summary>
        internal virtual Label Label206
        {
            get
            {
                return _Label206;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label206 != null)
                {
                }

                // Replacing the stored label does not dispose or hide the previous one. That
                // object stays wherever it was parented; it is simply no longer reachable through
                // this property.
                _Label206 = value;
                if (_Label206 != null)
                {
                }
            }
        }

        internal virtual Label Label207
        {
            get
            {
                return _Label207;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label207 != null)
                {
                }

                _Label207 = value;
                if (_Label207 != null)
                {
                }
            }
        }

        internal virtual Label Label208
        {
            get
            {
                return _Label208;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label208 != null)
                {
                }

                _Label208 = value;
                if (_Label208 != null)
                {
                }
            }
        }

        /// <summary>
        /// The setter imposes no checks on the incoming label. Assigning the same instance twice
        /// just writes the same reference again and has no further effect.
        /// </summary>
        internal virtual Label Label209
        {
            get
            {
                return _Label209;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label209 != null)
                {
                }

                _Label209 = value;
                if (_Label209 != null)
                {
                }
            }
        }

        /// <summary>
        /// Being internal, this accessor can be reached from any code in the same assembly, not
        /// only from inside Form1.
        /// </summary>
        internal virtual Label Label210
        {
            get
            {
                return _Label210;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label210 != null)
                {
                }

                // The lock covers this single store. A reader calling the getter at the same
                // moment sees either the old reference or the new one, since reference reads and
                // writes are atomic in .NET.
                _Label210 = value;
                if (_Label210 != null)
                {
                }
            }
        }

        internal virtual Label Label211
        {
            get
            {
                return _Label211;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label211 != null)
                {
                }

                _Label211 = value;
                if (_Label211 != null)
                {
                }
            }
        }

        internal virtual Label Label212
        {
            get
            {
                return _Label212;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label212 != null)
                {
                }

                _Label212 = value;
                if (_Label212 != null)
                {
                }
            }
        }

        /// <summary>
        /// The getter has no side effects, so calling it repeatedly is cheap and always yields the
        /// last value stored by the setter.
        /// </summary>
        internal virtual Label Label213
        {
            get
            {
                return _Label213;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label213 != null)
                {
                }

                _Label213 = value;
                if (_Label213 != null)
                {
                }
            }
        }

        internal virtual Label Label214
        {
            get
            {
                return _Label214;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label214 != null)
                {
                }

                _Label214 = value;
                if (_Label214 != null)
                {
                }
            }
        }

        internal virtual Label Label215
        {
            get
            {
                return _Label215;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label215 != null)
                {
                }

                _Label215 = value;
                if (_Label215 != null)
                {
                }
            }
        }

        /// <summary>
        /// This property follows the same store-only pattern as the other numbered labels. Reads of
        /// its Text or other state go through the returned Label object.
        /// </summary>
        internal virtual Label Label216
        {
            get
            {
                return _Label216;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label216 != null)
                {
                }

                _Label216 = value;
                if (_Label216 != null)
                {
                }
            }
        }

        internal virtual Label Label217
        {
            get
            {
                return _Label217;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label217 != null)
                {
                }

                _Label217 = value;
                if (_Label217 != null)
                {
                }
            }
        }

        /// <summary>
        /// Assigning null is allowed and leaves the property returning null. Code that then reads
        /// it must cope with the null.
        /// </summary>
        internal virtual Label Label218
        {
            get
            {
                return _Label218;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label218 != null)
                {
                }

                _Label218 = value;
                if (_Label218 != null)
                {
                }
            }
        }

        internal virtual Label Label219
        {
            get
            {
                return _Label219;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label219 != null)
                {
                }

                _Label219 = value;
                if (_Label219 != null)
                {
                }
            }
        }

        internal virtual Label Label220
        {
            get
            {
                return _Label220;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label220 != null)
                {
                }

                _Label220 = value;
                if (_Label220 != null)
                {
                }
            }
        }

        /// <summary>
        /// Keeps Button_Reset_Click attached to whichever button is currently stored, so clicks
        /// reach the handler only through the button held here.
        /// </summary>
        internal virtual Button Button_Reset
        {
            get
            {
                return _Button_Reset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the previous button first means a replaced button no longer calls
                // Button_Reset_Click. Without this step, the old and new buttons would both raise
                // the same handler.
                if (_Button_Reset != null)
                    _Button_Reset.Click -= Button_Reset_Click;
                _Button_Reset = value;
                // Attaching only when the value is non-null lets null clear the property without
                // error. For example, assigning button A, then B, then null leaves neither A nor B
                // subscribed. Assigning A twice in a row gives exactly one subscription, because
                // the -= on the stored A runs before the +=.
                if (_Button_Reset != null)
                    _Button_Reset.Click += Button_Reset_Click;
            }
        }

        /// <summary>
        /// Unlike the button setters just above, the numbered label setters wire no events.
        /// Changing these labels therefore cannot trigger or disconnect any handler.
        /// </summary>
        internal virtual Label Label221
        {
            get
            {
                return _Label221;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label221 != null)
                {
                }

                _Label221 = value;
                if (_Label221 != null)
                {
                }
            }
        }

        internal virtual Label Label222
        {
            get
            {
                return _Label222;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label222 != null)
                {
                }

                _Label222 = value;
                if (_Label222 != null)
                {
                }
            }
        }

        internal virtual Label Label223
        {
            get
            {
                return _Label223;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label223 != null)
                {
                }

                _Label223 = value;
                if (_Label223 != null)
                {
                }
            }
        }

        /// <summary>
        /// The getter returns the stored reference without copying it. Changes made through the
        /// returned Label affect the one on the form.
        /// </summary>
        internal virtual Label Label224
        {
            get
            {
                return _Label224;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label224 != null)
                {
                }

                _Label224 = value;
                if (_Label224 != null)
                {
                }
            }
        }

        internal virtual Label Label225
        {
            get
            {
                return _Label225;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label225 != null)
                {
                }

                _Label225 = value;
                if (_Label225 != null)
                {
                }
            }
        }

        internal virtual Label Label226
        {
            get
            {
                return _Label226;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label226 != null)
                {
                }

                _Label226 = value;
                if (_Label226 != null)
                {
                }
            }
        }

        /// <summary>
        /// This setter, too, runs under the instance-wide lock, so it cannot interleave with a
        /// concurrent Button_Reset or timer assignment on the same form.
        /// </summary>
        internal virtual Label Label227
        {
            get
            {
                return _Label227;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label227 != null)
                {
                }

                // After this store, later reads through Label227 see the new label. Earlier
                // references callers may have kept still point to whatever object they captured.
                _Label227 = value;
                if (_Label227 != null)
                {
                }
            }
        }

        internal virtual Label Label228
        {
            get
            {
                return _Label228;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label228 != null)
                {
                }

                _Label228 = value;
                if (_Label228 != null)
                {
                }
            }
        }

        internal virtual Label Label229
        {
            get
            {
                return _Label229;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label229 != null)
                {
                }

                _Label229 = value;
                if (_Label229 != null)
                {
                }
            }
        }

        internal virtual Label Label230
        {
            get
            {
                return _Label230;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label230 != null)
                {
                }

                _Label230 = value;
                if (_Label230 != null)
                {
                }
            }
        }

        internal virtual Label Label231
        {
            get
            {
                return _Label231;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label231 != null)
                {
                }

                _Label231 = value;
                if (_Label231 != null)
                {
                }
            }
        }

        internal virtual Label Label232
        {
            get
            {
                return _Label232;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label232 != null)
                {
                }

                _Label232 = value;
                if (_Label232 != null)
                {
                }
            }
        }

        /// <summary>
        /// Nothing in this setter compares the new value with the old one. The null checks run
        /// whether or not the reference actually changes.
        /// </summary>
        internal virtual Label Label233
        {
            get
            {
                return _Label233;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label233 != null)
                {
                }

                _Label233 = value;
                if (_Label233 != null)
                {
                }
            }
        }

        internal virtual Label Label234
        {
            get
            {
                return _Label234;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label234 != null)
                {
                }

                _Label234 = value;
                if (_Label234 != null)
                {
                }
            }
        }

        internal virtual Label Label235
        {
            get
            {
                return _Label235;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label235 != null)
                {
                }

                _Label235 = value;
                if (_Label235 != null)
                {
                }
            }
        }

        internal virtual Label Label236
        {
            get
            {
                return _Label236;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label236 != null)
                {
                }

                _Label236 = value;
                if (_Label236 != null)
                {
                }
            }
        }

        internal virtual Label Label237
        {
            get
            {
                return _Label237;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label237 != null)
                {
                }

                _Label237 = value;
                if (_Label237 != null)
                {
                }
            }
        }

        internal virtual Label Label238
        {
            get
            {
                return _Label238;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label238 != null)
                {
                }

                _Label238 = value;
                if (_Label238 != null)
                {
                }
            }
        }

        /// <summary>
        /// As with the neighbouring labels, replacing this one through the property neither moves
        /// nor removes the old Label from its container.
        /// </summary>
        internal virtual Label Label239
        {
            get
            {
                return _Label239;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label239 != null)
                {
                }

                _Label239 = value;
                if (_Label239 != null)
                {
                }
            }
        }

        internal virtual Label Label240
        {
            get
            {
                return _Label240;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label240 != null)
                {
                }

                _Label240 = value;
                if (_Label240 != null)
                {
                }
            }
        }

        internal virtual Label Label241
        {
            get
            {
                return _Label241;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label241 != null)
                {
                }

                _Label241 = value;
                if (_Label241 != null)
                {
                }
            }
        }

        internal virtual Label Label242
        {
            get
            {
                return _Label242;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label242 != null)
                {
                }

                _Label242 = value;
                if (_Label242 != null)
                {
                }
            }
        }

        internal virtual Label Label243
        {
            get
            {
                return _Label243;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label243 != null)
                {
                }

                _Label243 = value;
                if (_Label243 != null)
                {
                }
            }
        }

        internal virtual Label Label244
        {
            get
            {
                return _Label244;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label244 != null)
                {
                }

                _Label244 = value;
                if (_Label244 != null)
                {
                }
            }
        }

        /// <summary>
        /// The getter has no fallback. If nothing has been assigned yet, callers receive null
        /// rather than a default label.
        /// </summary>
        internal virtual Label Label245
        {
            get
            {
                return _Label245;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label245 != null)
                {
                }

                _Label245 = value;
                if (_Label245 != null)
                {
                }
            }
        }

        internal virtual Label Label246
        {
            get
            {
                return _Label246;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label246 != null)
                {
                }

                _Label246 = value;
                if (_Label246 != null)
                {
                }
            }
        }

        internal virtual Label Label247
        {
            get
            {
                return _Label247;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label247 != null)
                {
                }

                _Label247 = value;
                if (_Label247 != null)
                {
                }
            }
        }

        internal virtual Label Label248
        {
            get
            {
                return _Label248;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label248 != null)
                {
                }

                _Label248 = value;
                if (_Label248 != null)
                {
                }
            }
        }

        internal virtual Label Label249
        {
            get
            {
                return _Label249;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label249 != null)
                {
                }

                _Label249 = value;
                if (_Label249 != null)
                {
                }
            }
        }

        /// <summary>
        /// This is the last of the numbered labels. Like the others, its setter only records the
        /// reference under the form lock.
        /// </summary>
        internal virtual Label Label250
        {
            get
            {
                return _Label250;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label250 != null)
                {
                }

                _Label250 = value;
                if (_Label250 != null)
                {
                }
            }
        }

        /// <summary>
        /// Mirrors Button_Reset but routes clicks to Button_ShowHide_Click, keeping that handler
        /// tied to the currently stored button.
        /// </summary>
        internal virtual Button Button_ShowHide
        {
            get
            {
                return _Button_ShowHide;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Removing the handler from the outgoing button comes before the store. After the
                // assignment, _Button_ShowHide no longer refers to the old button, so it could no
                // longer be unsubscribed through this field.
                if (_Button_ShowHide != null)
                    _Button_ShowHide.Click -= Button_ShowHide_Click;
                _Button_ShowHide = value;
                // Subscribes the incoming button. With null, no subscription is made and clicks on
                // the previously stored button no longer reach Button_ShowHide_Click.
                if (_Button_ShowHide != null)
                    _Button_ShowHide.Click += Button_ShowHide_Click;
            }
        }

        /// <summary>
        /// The check box setter stores the reference and attaches no CheckedChanged handler. Its
        /// Checked state is read through this property by whatever code needs it.
        /// </summary>
        internal virtual CheckBox CB_Card7
        {
            get
            {
                return _CB_Card7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CB_Card7 != null)
                {
                }

                // Assigning a different check box here does not copy the old box's Checked value
                // to the new one. Each CheckBox keeps its own state.
                _CB_Card7 = value;
                if (_CB_Card7 != null)
                {
                }
            }
        }

        internal virtual CheckBox CB_Card8
        {
            get
            {
                return _CB_Card8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CB_Card8 != null)
                {
                }

                _CB_Card8 = value;
                if (_CB_Card8 != null)
                {
                }
            }
        }

        internal virtual CheckBox CB_Card9
        {
            get
            {
                return _CB_Card9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CB_Card9 != null)
                {
                }

                _CB_Card9 = value;
                if (_CB_Card9 != null)
                {
                }
            }
        }

        /// <summary>
        /// CB_Card10 follows the same store-only shape as CB_Card7 to CB_Card9, so none of the four
        /// check boxes raises a handler through these setters.
        /// </summary>
        internal virtual CheckBox CB_Card10
        {
            get
            {
                return _CB_Card10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CB_Card10 != null)
                {
                }

                _CB_Card10 = value;
                if (_CB_Card10 != null)
                {
                }
            }
        }

        /// <summary>
        /// ToolTip is a component rather than a control. Texts registered with SetToolTip are held
        /// by the ToolTip instance, so replacing the instance stored here does not carry those
        /// texts over to the new one.
        /// </summary>
        internal virtual ToolTip ToolTip1
        {
            get
            {
                return _ToolTip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ToolTip1 != null)
                {
                }

                _ToolTip1 = value;
                if (_ToolTip1 != null)
                {
                }
            }
        }

        /// <summary>
        /// LabelSpeed is stored like the numbered labels, with no event wiring, so updating its
        /// text is up to code that reads this property.
        /// </summary>
        internal virtual Label LabelSpeed
        {
            get
            {
                return _LabelSpeed;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_LabelSpeed != null)
                {
                }

                _LabelSpeed = value;
                if (_LabelSpeed != null)
                {
                }
            }
        }

        /// <summary>
        /// A GroupBox is a container. Storing a different one here does not move any child controls
        /// between group boxes; only the reference changes.
        /// </summary>
        internal virtual GroupBox GB_size
        {
            get
            {
                return _GB_size;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GB_size != null)
                {
                }

                _GB_size = value;
                if (_GB_size != null)
                {
                }
            }
        }

        /// <summary>
        /// Keeps Timer2_Tick attached to the timer currently held in this property. Only
        /// System.Windows.Forms is imported, so Timer is the Windows Forms timer, whose Tick is
        /// raised on the UI thread.
        /// </summary>
        internal virtual Timer Timer2
        {
            get
            {
                return _Timer2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unsubscribes the outgoing timer. The setter does not touch Enabled or Interval,
                // so a replaced timer that was running keeps running but no longer calls
                // Timer2_Tick.
                if (_Timer2 != null)
                    _Timer2.Tick -= Timer2_Tick;
                _Timer2 = value;
                // Subscribes the incoming timer. Ticks reach Timer2_Tick only once that timer is
                // also enabled, which this setter does not do.
                if (_Timer2 != null)
                    _Timer2.Tick += Timer2_Tick;
            }
        }

        /// <summary>
        /// Same wiring pattern as Timer2, bound to Timer3_Tick, so each timer property drives its
        /// own handler independently.
        /// </summary>
        internal virtual Timer Timer3
        {
            get
            {
                return _Timer3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching before the store keeps Timer3_Tick from being raised by both an old
                // and a new timer after a replacement.
                if (_Timer3 != null)
                    _Timer3.Tick -= Timer3_Tick;
                _Timer3 = value;
                // Re-attaching only for a non-null value means assigning null leaves Timer3_Tick
                // with no timer source until a new timer is assigned.
                if (_Timer3 != null)
                    _Timer3.Tick += Timer3_Tick;
            }
        }
    }
}
