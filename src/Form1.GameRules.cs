/*
 * Decides whether a 25-cell card, given as a row-major string of '1' and '0' characters, satisfies
 * the game chosen in one of two combo boxes. ValidCall first reads the pattern painted on the
 * Bingo or Jackpot half of UserLabelArray into a parallel string, then branches on the game name.
 * Named line and spot games compare results from CountDiagonals, CountHoriz, CountVert and
 * CountNumbers against thresholds, and fixed shapes are found by sliding a window across the grid.
 * Any other name is checked against the painted pattern, in all eight rotations and mirror images
 * when the matching Twisted box is ticked, and the answer returns as the string "True" or "False"
 * in an object.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BigBingoCard
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This function validates whether the user designed card is valid for there game or not.
        /// It works for either Bingo or Jackpot and also handles the Twisted cards.
        /// </summary>
        private object ValidCall(string Card, string JP)
        {
            int I, J, K = default;
            // Dup collects the painted pattern one character per cell; it starts null, and the
            // first += still yields a one-character string because C# concatenation treats null as
            // empty.
            string Dup = default, GameType;
            // JP picks which half of UserLabelArray and which combo box supply the pattern; any
            // value other than "Bingo" takes the jackpot path here.
            if (StringType.StrCmp(JP, "Bingo", false) == 0)
            {
                // StrCmp with false is a binary, case-sensitive compare, so the combo text must
                // match one of the literal names below exactly or it falls through to the
                // custom-pattern branch.
                GameType = this.CB_BingoGame.Text;
                // UserLabelArray is indexed from 1 here; labels 1 to 25 hold the Bingo pattern.
                I = 1;
                do
                {
                    // Only a BackColor that is the named DarkGray colour formats as "Color
                    // [DarkGray]"; the same shade built from ARGB values formats differently and
                    // counts as unpainted.
                    if (StringType.StrCmp(UserLabelArray[I].BackColor.ToString(), "Color [DarkGray]", false) == 0)
                        Dup += "1";
                    else
                    {
                        Dup += "0";
                    }

                    I = checked(I + 1);
                }
                while (!(I > 25));
            }
            else
            {
                GameType = this.CB_JPGame.Text;
                I = 1;
                do
                {
                    // The jackpot pattern sits in labels 26 to 50, so I + 25 maps pattern cell 1
                    // to label 26 and cell 25 to label 50.
                    if (StringType.StrCmp(UserLabelArray[checked(I + 25)].BackColor.ToString(), "Color [DarkGray]", false) == 0)
                        Dup += "1";
                    else
                    {
                        Dup += "0";
                    }

                    I = checked(I + 1);
                }
                while (!(I > 25));
            }

            // Default result; every game branch below overwrites it, and "<NONE>" leaves it false.
            string ValidCall = StringType.FromBoolean(false);
            // P and Q are used only by the twisted search: P is the orientation under test and Q
            // the one just tested.
            string P, Q;
            if (StringType.StrCmp(GameType, "<NONE>", false) == 0)
                ValidCall = StringType.FromBoolean(false);
            else if (StringType.StrCmp(GameType, "1 Easy Line", false) == 0)
            {
                // ObjTst(x, n, false) > 0 holds when x is strictly greater than n, so every
                // threshold is one below the count required. Here the three results are summed
                // with AddObj; e.g. 0 + 1 + 0 = 1, which exceeds 0, so the call is valid.
                if (ObjectType.ObjTst(ObjectType.AddObj(ObjectType.AddObj(CountDiagonals(Card), CountHoriz(Card, "Easy")), CountVert(Card, "Easy")), 0, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "1 Hard Line", false) == 0)
            {
                // The Hard games leave CountDiagonals out and pass "Hard" to the other two
                // counters, so diagonals never contribute.
                if (ObjectType.ObjTst(ObjectType.AddObj(CountHoriz(Card, "Hard"), CountVert(Card, "Hard")), 0, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "1 Horizontal Line", false) == 0)
            {
                // Only the CountHoriz result is consulted; diagonal and vertical counts play no
                // part.
                if (ObjectType.ObjTst(CountHoriz(Card, "Easy"), 0, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "1 Vertical Line", false) == 0)
            {
                if (ObjectType.ObjTst(CountVert(Card, "Easy"), 0, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "2 Easy Lines", false) == 0)
            {
                // Threshold 1 means a combined total of at least 2; e.g. a CountDiagonals result
                // of 1 plus a CountHoriz result of 1 gives 2 > 1.
                if (ObjectType.ObjTst(ObjectType.AddObj(ObjectType.AddObj(CountDiagonals(Card), CountHoriz(Card, "Easy")), CountVert(Card, "Easy")), 1, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "2 Hard Lines", false) == 0)
            {
                // At least 2 in total from the two Hard counts.
                if (ObjectType.ObjTst(ObjectType.AddObj(CountHoriz(Card, "Hard"), CountVert(Card, "Hard")), 1, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "2 Horizontal Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountHoriz(Card, "Easy"), 1, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "2 Vertical Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountVert(Card, "Easy"), 1, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "3 Easy Lines", false) == 0)
            {
                // At least 3 in total, mixed freely among the three counts.
                if (ObjectType.ObjTst(ObjectType.AddObj(ObjectType.AddObj(CountDiagonals(Card), CountHoriz(Card, "Easy")), CountVert(Card, "Easy")), 2, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "3 Hard Lines", false) == 0)
            {
                if (ObjectType.ObjTst(ObjectType.AddObj(CountHoriz(Card, "Hard"), CountVert(Card, "Hard")), 2, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "3 Horizontal Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountHoriz(Card, "Easy"), 2, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "3 Vertical Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountVert(Card, "Easy"), 2, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "4 Easy Lines", false) == 0)
            {
                // At least 4 in total, mixed freely among the three counts.
                if (ObjectType.ObjTst(ObjectType.AddObj(ObjectType.AddObj(CountDiagonals(Card), CountHoriz(Card, "Easy")), CountVert(Card, "Easy")), 3, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "4 Hard Lines", false) == 0)
            {
                if (ObjectType.ObjTst(ObjectType.AddObj(CountHoriz(Card, "Hard"), CountVert(Card, "Hard")), 3, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "4 Horizontal Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountHoriz(Card, "Easy"), 3, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "4 Vertical Lines", false) == 0)
            {
                if (ObjectType.ObjTst(CountVert(Card, "Easy"), 3, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Bakers Dozen", false) == 0)
            {
                // CountNumbers must exceed 12, i.e. return 13 or more.
                if (ObjectType.ObjTst(CountNumbers(Card), 12, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Double Dozen", false) == 0)
            {
                // CountNumbers must return 24 or more.
                if (ObjectType.ObjTst(CountNumbers(Card), 23, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "4 Plus 1", false) == 0)
            {
                // Positions 1, 5, 21 and 25 are the four corners of the row-major 5x5 grid; the
                // non-short-circuit & evaluates all four tests and every corner must be "1".
                if (StringType.StrCmp(Strings.Mid(Card, 1, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 5, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 21, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 25, 1), "1", false) == 0)
                {
                    // With all corners marked, the same sum test as "1 Easy Line" decides the
                    // call.
                    if (ObjectType.ObjTst(ObjectType.AddObj(ObjectType.AddObj(CountDiagonals(Card), CountHoriz(Card, "Easy")), CountVert(Card, "Easy")), 0, false) > 0)
                        ValidCall = StringType.FromBoolean(true);
                    else
                    {
                        ValidCall = StringType.FromBoolean(false);
                    }
                }
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "One Of Each", false) == 0)
            {
                // Each comparison yields a Boolean, and BitAndObj on Booleans acts as logical And,
                // so each of the three counts must be at least 1.
                if (BooleanType.FromObject(ObjectType.BitAndObj(ObjectType.BitAndObj(ObjectType.ObjTst(CountDiagonals(Card), 0, false) > 0, ObjectType.ObjTst(CountHoriz(Card, "Easy"), 0, false) > 0), ObjectType.ObjTst(CountVert(Card, "Easy"), 0, false) > 0)))
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Two Of Each", false) == 0)
            {
                // Same shape as "One Of Each" with threshold 1, so each count must be at least 2.
                if (BooleanType.FromObject(ObjectType.BitAndObj(ObjectType.BitAndObj(ObjectType.ObjTst(CountDiagonals(Card), 1, false) > 0, ObjectType.ObjTst(CountHoriz(Card, "Easy"), 1, false) > 0), ObjectType.ObjTst(CountVert(Card, "Easy"), 1, false) > 0)))
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Twins", false) == 0)
            {
                // Here the tests are alternatives joined by BitOrObj: CountDiagonals equal to
                // exactly 2 (ObjTst returns 0 on equality), or either of the other counts at least
                // 2.
                if (BooleanType.FromObject(ObjectType.BitOrObj(ObjectType.BitOrObj(ObjectType.ObjTst(CountDiagonals(Card), 2, false) == 0, ObjectType.ObjTst(CountHoriz(Card, "Easy"), 1, false) > 0), ObjectType.ObjTst(CountVert(Card, "Easy"), 1, false) > 0)))
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Triplets", false) == 0)
            {
                // Either CountHoriz or CountVert must reach 3; CountDiagonals is not consulted.
                if (BooleanType.FromObject(ObjectType.BitOrObj(ObjectType.ObjTst(CountHoriz(Card, "Easy"), 2, false) > 0, ObjectType.ObjTst(CountVert(Card, "Easy"), 2, false) > 0)))
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Quads", false) == 0)
            {
                // Either CountHoriz or CountVert must reach 4.
                if (BooleanType.FromObject(ObjectType.BitOrObj(ObjectType.ObjTst(CountHoriz(Card, "Easy"), 3, false) > 0, ObjectType.ObjTst(CountVert(Card, "Easy"), 3, false) > 0)))
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "2 Corners", false) == 0)
            {
                I = 0;
                if (StringType.StrCmp(Strings.Mid(Card, 1, 1), "1", false) == 0)
                    I = checked(I + 1);
                if (StringType.StrCmp(Strings.Mid(Card, 5, 1), "1", false) == 0)
                    I = checked(I + 1);
                if (StringType.StrCmp(Strings.Mid(Card, 21, 1), "1", false) == 0)
                    I = checked(I + 1);
                if (StringType.StrCmp(Strings.Mid(Card, 25, 1), "1", false) == 0)
                    I = checked(I + 1);
                // At least two of the four corners; e.g. corners 1 and 25 marked gives I = 2.
                if (I > 1)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Set-of-4", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Top pair of the block: position 1 + J + 5I and the cell to its right.
                        // E.g. I = 1, J = 2 tests positions 8 and 9.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0))
                        {
                            // Bottom pair, one row (5 positions) lower: for I = 1, J = 2 these are
                            // 13 and 14.
                            if (checked(StringType.StrCmp(Strings.Mid(Card, 6 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0))
                            {
                                ValidCall = StringType.FromBoolean(true);
                                I = 3;
                                J = 3;
                            }
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 3));
                    I = checked(I + 1);
                }
                while (!(I > 3));
            }
            else if (StringType.StrCmp(GameType, "Set-of-9", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                // A 3x3 window fits with its top-left at rows and columns 0 to 2, so 9 placements;
                // offsets 1-3, 6-8 and 11-13 cover the whole window.
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 3 + J + 5 * I, 1), "1", false) == 0))
                        {
                            if (checked(StringType.StrCmp(Strings.Mid(Card, 6 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0))
                            {
                                if (checked(StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 12 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 13 + J + 5 * I, 1), "1", false) == 0))
                                {
                                    ValidCall = StringType.FromBoolean(true);
                                    // Same early exit as Set-of-4, using the 0 to 2 bounds.
                                    I = 2;
                                    J = 2;
                                }
                            }
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "1 Spot", false) == 0)
            {
                // Above 1 means CountNumbers must return at least 2 for this game: the free
                // centre, which always counts, and one called spot.
                if (ObjectType.ObjTst(CountNumbers(Card), 1, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "5 Spots", false) == 0)
            {
                // CountNumbers must return 5 or more.
                if (ObjectType.ObjTst(CountNumbers(Card), 4, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "18 Spots", false) == 0)
            {
                // CountNumbers must return 18 or more.
                if (ObjectType.ObjTst(CountNumbers(Card), 17, false) > 0)
                    ValidCall = StringType.FromBoolean(true);
                else
                {
                    ValidCall = StringType.FromBoolean(false);
                }
            }
            else if (StringType.StrCmp(GameType, "Mini T", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                // The Mini shapes reuse the Set-of-9 window scan: offset k in a test lies at
                // window row (k - 1) / 5 and column (k - 1) mod 5, shifted by 5I + J.
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs the window's left column (offsets 1, 6, 11) and middle row (6, 7,
                        // 8): five cells in all.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 6 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini X", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs the four window corners (1, 3, 11, 13) and the centre (7).
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 3 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 13 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini Plus", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs the middle column (2, 7, 12) and middle row (6, 7, 8), which share
                        // the centre.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 6 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 12 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini H", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs the top row (1-3), the bottom row (11-13) and the centre 7 joining
                        // them: seven cells.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 3 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 12 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 13 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini L", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs the top row (1-3) and the right column (3, 8, 13), which share
                        // offset 3.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 3 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 13 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini Y", false) == 0)
            {
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        // Needs four cells: top-left 1, centre 7, middle-right 8 and bottom-left
                        // 11.
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 7 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else if (StringType.StrCmp(GameType, "Mini C", false) == 0)
            {
                // Window offsets 1-3, 6, 8, 11 and 13 are needed: every window cell except the
                // centre (7) and offset 12, where the C is open.
                ValidCall = StringType.FromBoolean(false);
                I = 0;
                do
                {
                    J = 0;
                    do
                    {
                        if (checked(StringType.StrCmp(Strings.Mid(Card, 1 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 2 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 3 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 6 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 8 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 11 + J + 5 * I, 1), "1", false) == 0 & StringType.StrCmp(Strings.Mid(Card, 13 + J + 5 * I, 1), "1", false) == 0))
                        {
                            ValidCall = StringType.FromBoolean(true);
                            I = 2;
                            J = 2;
                        }

                        J = checked(J + 1);
                    }
                    while (!(J > 2));
                    I = checked(I + 1);
                }
                while (!(I > 2));
            }
            else
            {
                // Any game name not listed above is a user-designed pattern checked against Dup;
                // the result starts true and a single uncovered cell clears it.
                ValidCall = StringType.FromBoolean(true);
                // & binds tighter than |, so this reads (CB_Twisted unchecked and JP "Bingo") or
                // (CB_JPTwisted unchecked and JP "JP"); a JP value that is neither makes both
                // terms false and takes the rotation search.
                if (!this.CB_Twisted.Checked & StringType.StrCmp(JP, "Bingo", false) == 0 | !this.CB_JPTwisted.Checked & StringType.StrCmp(JP, "JP", false) == 0)
                {
                    I = 1;
                    do
                    {
                        // Binary StrCmp orders "0" before "1", so the result is negative only
                        // where Dup has "1" and the card has "0", or has no character because it
                        // is shorter and Mid returns "". Marks outside the pattern are allowed,
                        // and all 25 cells are compared.
                        if (StringType.StrCmp(Strings.Mid(Card, I, 1), Strings.Mid(Dup, I, 1), false) < 0)
                            ValidCall = StringType.FromBoolean(false);
                        I = checked(I + 1);
                    }
                    while (!(I > 25));
                }
                else
                {
                    // The search starts with the card as given.
                    P = Card;
                    ValidCall = StringType.FromBoolean(false);
                    // At most eight orientations are tried, four rotations of the card and four of
                    // its mirror, and the loop stops at the first that covers the pattern.
                    while (!BooleanType.FromString(ValidCall) & K < 8)
                    {
                        // Each orientation is assumed to match until one cell misses.
                        ValidCall = StringType.FromBoolean(true);
                        I = 1;
                        do
                        {
                            if (StringType.StrCmp(Strings.Mid(P, I, 1), Strings.Mid(Dup, I, 1), false) < 0)
                            {
                                ValidCall = StringType.FromBoolean(false);
                                // I = 30 ends the cell loop at the first miss, since 31 exceeds
                                // 25.
                                I = 30;
                            }

                            I = checked(I + 1);
                        }
                        while (!(I > 25));
                        // The next orientation is built from the one just tested even when it
                        // matched; the loop condition then stops before that new one is tested.
                        Q = P;
                        P = "";
                        // Trace: K = 1 to 3 give rotations of 90, 180 and 270 degrees; K = 4
                        // restarts from the mirrored card; K = 5 to 7 rotate that mirror; the P
                        // built when K reaches 8 is never tested.
                        K = checked(K + 1);
                        // Mirror the original card horizontally
                        if (K == 4)
                        {
                            // The mirror is built from Card, not Q, so it reflects the unrotated
                            // card and the rotations after it start again from that reflection.
                            I = 1;
                            do
                            {
                                J = 0;
                                do
                                {
                                    P += Strings.Mid(Card, checked(5 * I - J), 1);
                                    J = checked(J + 1);
                                }
                                while (!(J > 4));
                                I = checked(I + 1);
                            }
                            while (!(I > 5));
                        }
                        else
                        // Rotate 90 degrees counterclockwise
                        {
                            I = 0;
                            do
                            {
                                J = 0;
                                do
                                {
                                    P += Strings.Mid(Q, checked(5 - I + 5 * J), 1);
                                    J = checked(J + 1);
                                }
                                while (!(J > 4));
                                I = checked(I + 1);
                            }
                            while (!(I > 4));
                        }
                    }
                }
            }

            // The boxed string "True" or "False" is returned, so callers must convert it to a
            // Boolean themselves.
            return ValidCall;
        }
    }
}
