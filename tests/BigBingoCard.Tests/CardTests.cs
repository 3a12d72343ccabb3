/*
 * Drives the real form through Player to check how the ten cards of 25 squares are dealt, switched
 * on and off, edited, saved, loaded and kept across a restart. Numbers and AssertDealt read the
 * square labels, and Editor reaches the editor's number boxes by reflection. Each test builds its
 * own Player, so it starts from a newly shown form in its own working directory.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class CardTests
{
    /// <summary>
    /// Squares run from 1 to 250 across the ten cards, so this array is the whole deal in square
    /// order. Tests compare it before and after an action.
    /// </summary>
    static string[] Numbers(Player player) => Enumerable.Range(1, 250).Select(k => player.Square(k).Text).ToArray();

    /// <summary>
    /// Checks the dealing rule on one card. Its 24 numbered squares must all differ, and index k (0
    /// to 24) must lie from k / 5 * 15 + 1 to k / 5 * 15 + 15, so k = 7 must hold 16 to 30. Index
    /// 12, the free centre, is skipped in both checks.
    /// </summary>
    internal static void AssertDealt(Player player, int card)
    {
        var squares = player.Card(card);
        Assert.Equal(24, squares.Where((s, k) => k != 12).Select(s => s.Text).Distinct().Count());
        for (int k = 0; k < 25; k++)
            if (k != 12)
                Assert.InRange(int.Parse(squares[k].Text), k / 5 * 15 + 1, k / 5 * 15 + 15);
    }

    /// <summary>
    /// The editor's number boxes are non-public properties of Form1 named NUDEditCard1 to
    /// NUDEditCard25, so they are read by reflection from the shown form.
    /// </summary>
    static NumericUpDown Editor(Player player, int square) =>
        (NumericUpDown)typeof(BigBingoCard.Form1).GetProperty("NUDEditCard" + square, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(player.Form);

    [Fact]
    public void ACardBoxTurnsItsCardOnAndOff()
    {
        using (var player = new Player())
        {
            // Square 51 is the first square of card 3 (25 * 2 + 1) and square 63 is its centre,
            // which shows red once the card is back on.
            player.CardBox(3).Checked = false;
            Assert.All(player.Card(3), s => Assert.Equal(Color.LightGray, s.BackColor));
            Assert.False(player.Square(51).Enabled);
            player.CardBox(3).Checked = true;
            Assert.True(player.Square(51).Enabled);
            Assert.Equal(Color.WhiteSmoke, player.Square(51).BackColor);
            Assert.Equal(Color.Red, player.Square(63).BackColor);
        }
    }

    [Fact]
    public void DealAllCardsAnew()
    {
        using (var player = new Player())
        {
            var before = Numbers(player);
            // Two full deals matching in all 250 squares is practically impossible, so NotEqual
            // holds after the redeal.
            player.Form.RandomAllCards.PerformClick();
            Assert.NotEqual(before, Numbers(player));
            for (int card = 1; card <= 10; card++) AssertDealt(player, card);
        }
    }

    [Fact]
    public void TheCardEditorShowsDealsAndUpdatesACard()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            form.ButtonEditCards.PerformClick();
            Assert.True(form.GB_CardEdit.Visible);
            // With NUD_WhichCard at 1 the editor mirrors card 1. Choosing card 2 moves box 7 onto
            // square 32 (25 + 7).
            Assert.Equal(player.Square(7).Text, Editor(player, 7).Value.ToString());
            form.NUD_WhichCard.Value = 2;
            Assert.Equal(player.Square(32).Text, Editor(player, 7).Value.ToString());

            form.Button_RandomCard.PerformClick();
            var dealt = Enumerable.Range(1, 25).Select(k => Editor(player, k).Value.ToString()).ToArray();
            form.Button_UpdateCard.PerformClick();
            // Player keeps each dialog's message in Said, so Last is the result of the update just
            // clicked.
            Assert.Equal("Validation passed\nCard Updated", player.Said.Last());
            Assert.Equal(dealt.Where((n, k) => k != 12), player.Card(2).Select(s => s.Text).Where((n, k) => k != 12));
            AssertDealt(player, 2);
            // The free centre holds no number of the deal: any N number the card lacks may stand in square 11.
            foreach (var n in Enumerable.Range(31, 15).Where(n => !player.Card(2).Any(s => s.Text == n.ToString())).ToList())
            {
                Editor(player, 11).Value = n;
                form.Button_UpdateCard.PerformClick();
                Assert.Equal("Validation passed\nCard Updated", player.Said.Last());
            }

            var before = Numbers(player);
            // Squares 21 and 24 both lie in the O column, so copying one into the other makes a
            // duplicate. The card is refused and all 250 squares stay as they were.
            Editor(player, 24).Value = Editor(player, 21).Value;
            form.Button_UpdateCard.PerformClick();
            Assert.Equal("Error, Invalid Card", player.Said.Last());
            Assert.Equal(before, Numbers(player));
            form.Button_ExitCardEdit.PerformClick();
            Assert.False(form.GB_CardEdit.Visible);
        }
    }

    [Fact]
    public void TheEditorTakesEachCardAsItIs()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            form.ButtonEditCards.PerformClick();
            for (int card = 1; card <= 10; card++)
            {
                form.NUD_WhichCard.Value = card;
                // Updating without any edit shows that every card as dealt at start passes the
                // editor's validation.
                form.Button_UpdateCard.PerformClick();
                Assert.Equal("Validation passed\nCard Updated", player.Said.Last());
            }
        }
    }

    [Fact]
    public void SavedCardsLoadBack()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            var file = Path.Combine(player.Dir, "mine.bgo");
            var saved = Numbers(player);
            // Player types the queued path into the save dialog and presses Save. The same path is
            // queued again for the open dialog after a redeal.
            player.Answers.Enqueue(file);
            form.Button_SaveCards.PerformClick();
            Assert.True(File.Exists(file));
            form.RandomAllCards.PerformClick();
            player.Answers.Enqueue(file);
            form.Button_LoadCards.PerformClick();
            Assert.Equal(saved, Numbers(player));
        }
    }

    [Fact]
    public void ASixCardFileLoadsSixCardsAndDealsTheRest()
    {
        using (var player = new Player())
        {
            var file = Path.Combine(player.Dir, "six.bgo");
            // Each line holds 25 two-digit numbers, with 99 for the centre, then CRLF. Index k of
            // card c holds k / 5 * 15 + k % 5 + 1 + c, so the sixth card (c = 5) starts with 6 and
            // ends with 4 * 15 + 4 + 1 + 5 = 70.
            var six = string.Concat(Enumerable.Range(0, 6).Select(card =>
                string.Concat(Enumerable.Range(0, 25).Select(k => k == 12 ? "99" : (k / 5 * 15 + (k % 5) + 1 + card).ToString("00"))) + "\r\n"));
            File.WriteAllText(file, six);
            player.Answers.Enqueue(file);
            player.Form.Button_LoadCards.PerformClick();
            // Squares 126 and 150 are the first and last squares of card 6. Cards 7 to 10 are not
            // in the file, so they must be dealt by the dealing rule.
            Assert.Equal("6", player.Square(6 * 25 - 24).Text);
            Assert.Equal("70", player.Square(6 * 25).Text);
            for (int card = 7; card <= 10; card++) AssertDealt(player, card);
        }
    }

    [Fact]
    public void CardsComeBackAfterARestart()
    {
        using (var player = new Player())
        {
            var cards = Numbers(player);
            // Restart closes the form, which must leave LastCards.bgo behind, then shows a new
            // Form1 that loads the same 250 numbers.
            player.Restart();
            Assert.True(File.Exists(Path.Combine(player.Dir, "LastCards.bgo")));
            Assert.Equal(cards, Numbers(player));
        }
    }
}
