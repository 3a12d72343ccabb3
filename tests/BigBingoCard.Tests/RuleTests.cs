/*
 * Checks the win rules by calling Form1's non-public ValidCall directly with a 25-character
 * covered string and a game kind, after a game is picked or a pattern drawn on the form. Covered
 * builds that string, and Wins turns the answer, which comes back as text, into a bool. The theory
 * gives each listed built-in game one winning set and one losing set. The last test draws its own
 * bingo and jackpot patterns and checks how the twist options let turned and mirrored copies win.
 */
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>The game rules that decide a win, asked of the program for a card's covered squares.</summary>
public class RuleTests
{
    // Square k of a card stands in column (k - 1) / 5 and row (k - 1) % 5; 13, the free centre, is always covered.
    static string Covered(params int[] squares) =>
        string.Concat(Enumerable.Range(1, 25).Select(k => k == 13 || squares.Contains(k) ? "1" : "0"));

    /// <summary>
    /// Game "Bingo" checks the card against the selected bingo game and "JP" against the jackpot
    /// pattern, as the last test shows.
    /// </summary>
    static bool Wins(Player player, string card, string game = "Bingo") =>
        bool.Parse((string)typeof(BigBingoCard.Form1).GetMethod("ValidCall", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(player.Form, new object[] { card, game }));

    /// <summary>
    /// Each row names a game, a set of covered squares that wins and a set that does not, with
    /// square 13 covered in both. For example, 1 Easy Line wins on the diagonal 1, 7, 19, 25 but
    /// not on three of its squares. 1 Hard Line wins on the column 1 to 5 but not on the centre row
    /// or a diagonal, which both pass through the free square.
    /// </summary>
    [Theory]
    [InlineData("<NONE>", new int[0], new[] { 1, 2, 3, 4, 5 })]
    [InlineData("1 Easy Line", new[] { 1, 7, 19, 25 }, new[] { 1, 7, 19 })]
    [InlineData("1 Hard Line", new[] { 1, 2, 3, 4, 5 }, new[] { 11, 12, 14, 15, 1, 7, 19, 25 })]
    [InlineData("1 Horizontal Line", new[] { 1, 6, 11, 16, 21 }, new[] { 1, 2, 3, 4, 5 })]
    [InlineData("1 Vertical Line", new[] { 11, 12, 14, 15 }, new[] { 3, 8, 18, 23 })]
    [InlineData("2 Easy Lines", new[] { 1, 7, 19, 25, 3, 8, 18, 23 }, new[] { 1, 7, 19, 25 })]
    [InlineData("2 Hard Lines", new[] { 1, 2, 3, 4, 5, 16, 17, 18, 19, 20 }, new[] { 1, 2, 3, 4, 5, 11, 12, 14, 15 })]
    [InlineData("2 Horizontal Lines", new[] { 1, 6, 11, 16, 21, 3, 8, 18, 23 }, new[] { 1, 6, 11, 16, 21, 1, 2, 3, 4, 5 })]
    [InlineData("2 Vertical Lines", new[] { 1, 2, 3, 4, 5, 21, 22, 23, 24, 25 }, new[] { 1, 2, 3, 4, 5, 1, 6, 11, 16, 21 })]
    [InlineData("3 Easy Lines", new[] { 1, 7, 19, 25, 5, 9, 17, 21, 3, 8, 18, 23 }, new[] { 1, 7, 19, 25, 5, 9, 17, 21 })]
    [InlineData("3 Hard Lines", new[] { 1, 2, 3, 4, 5, 6, 11, 16, 21, 22, 23, 24, 25 }, new[] { 1, 2, 3, 4, 5, 3, 8, 18, 23, 21, 22, 23, 24, 25 })]
    [InlineData("3 Horizontal Lines", new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22, 5, 10, 15, 20, 25 }, new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22 })]
    [InlineData("3 Vertical Lines", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 })]
    [InlineData("4 Easy Lines", new[] { 1, 7, 19, 25, 5, 9, 17, 21, 3, 8, 18, 23, 11, 12, 14, 15 }, new[] { 1, 7, 19, 25, 5, 9, 17, 21, 3, 8, 18, 23 })]
    [InlineData("4 Hard Lines", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 16, 17, 18, 19, 20, 11, 12, 14, 15 })]
    [InlineData("4 Horizontal Lines", new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22, 4, 9, 14, 19, 24, 5, 10, 15, 20, 25 }, new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22, 4, 9, 14, 19, 24 })]
    [InlineData("4 Vertical Lines", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 16, 17, 18, 19, 20 })]
    [InlineData("Bakers Dozen", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 })]
    [InlineData("Double Dozen", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23 })]
    [InlineData("4 Plus 1", new[] { 1, 5, 21, 25, 3, 8, 18, 23 }, new[] { 1, 5, 21, 3, 8, 18, 23 })]
    [InlineData("One Of Each", new[] { 1, 7, 19, 25, 2, 3, 4, 5, 6, 11, 16, 21 }, new[] { 1, 7, 19, 25, 2, 3, 4, 5 })]
    [InlineData("Two Of Each", new[] { 1, 7, 19, 25, 5, 9, 17, 21, 2, 3, 4, 6, 11, 16, 22, 23, 24, 10, 15, 20 }, new[] { 1, 7, 19, 25, 5, 9, 17, 21, 2, 3, 4, 6, 11, 16, 22, 23, 24 })]
    [InlineData("Twins", new[] { 1, 7, 19, 25, 5, 9, 17, 21 }, new[] { 1, 7, 19, 25, 1, 2, 3, 4, 5 })]
    [InlineData("Triplets", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 21, 22, 23, 24, 25 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 1, 6, 11, 16, 21 })]
    [InlineData("Quads", new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22, 3, 8, 18, 23, 4, 9, 14, 19, 24 }, new[] { 1, 6, 11, 16, 21, 2, 7, 12, 17, 22, 3, 8, 18, 23 })]
    [InlineData("2 Corners", new[] { 5, 21 }, new[] { 5, 7 })]
    [InlineData("Set-of-4", new[] { 19, 20, 24, 25 }, new[] { 19, 20, 24, 23 })]
    [InlineData("Set-of-9", new[] { 7, 8, 9, 12, 14, 17, 18, 19 }, new[] { 7, 8, 9, 12, 14, 17, 18, 20 })]
    [InlineData("1 Spot", new[] { 25 }, new int[0])]
    [InlineData("5 Spots", new[] { 1, 9, 20, 22 }, new[] { 1, 9, 20 })]
    [InlineData("18 Spots", new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15, 16, 17, 18 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 14, 15, 16, 17 })]
    [InlineData("Mini T", new[] { 18, 19, 20, 23 }, new[] { 18, 19, 20, 24 })]
    [InlineData("Mini X", new[] { 7, 9, 17, 19 }, new[] { 7, 9, 17, 18 })]
    [InlineData("Mini Plus", new[] { 8, 12, 14, 18 }, new[] { 8, 12, 14, 19 })]
    [InlineData("Mini H", new[] { 1, 2, 3, 7, 11, 12 }, new[] { 1, 2, 3, 8, 11, 12 })]
    [InlineData("Mini L", new[] { 11, 12, 18, 23 }, new[] { 11, 12, 18, 22 })]
    [InlineData("Mini Y", new[] { 1, 7, 8, 11 }, new[] { 1, 7, 8, 12 })]
    [InlineData("Mini C", new[] { 7, 8, 9, 12, 14, 17, 18, 19 }, new[] { 7, 8, 9, 12, 17, 18, 19 })]
    public void EachBuiltInGameWinsByItsRule(string game, int[] winning, int[] losing)
    {
        using (var player = new Player())
        {
            player.Form.CB_BingoGame.SelectedItem = game;
            // Text equals the name only if the item was found, so this also shows the game is in
            // the list.
            Assert.Equal(game, player.Form.CB_BingoGame.Text);
            // <NONE> wins on nothing, so its empty winning set is expected to fail.
            Assert.Equal(game != "<NONE>", Wins(player, Covered(winning)));
            Assert.False(Wins(player, Covered(losing)));
        }
    }

    [Fact]
    public void AUserPatternWinsAsDrawnOrTwistedByItsTurnsAndMirror()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            // Pattern labels 1 to 25 draw the bingo pattern and labels from 26 on draw the jackpot
            // pattern. Label 27 is clicked twice and turns off again, so the jackpot pattern is
            // label 26 alone, standing for square 1.
            foreach (var k in new[] { 1, 2, 3, 6 }) player.Click(player.Pattern(k));
            foreach (var k in new[] { 26, 27 }) player.Click(player.Pattern(k));
            player.Click(player.Pattern(27));
            // turned maps square k to 26 - k, a half turn: 1, 2, 3, 6 become 25, 24, 23, 20.
            // mirrored flips each column top to bottom, row r to 4 - r: 1, 2, 3, 6 become 5, 4, 3,
            // 10.
            string drawn = Covered(1, 2, 3, 6), turned = Covered(25, 24, 23, 20), mirrored = Covered(5, 4, 3, 10);

            Assert.True(Wins(player, drawn));
            // Leaving out square 6 fails. Any transformed copy also fails while CB_Twisted is off.
            Assert.False(Wins(player, Covered(1, 2, 3)));
            Assert.False(Wins(player, turned));
            Assert.False(Wins(player, mirrored));
            form.CB_Twisted.Checked = true;
            Assert.True(Wins(player, turned));
            Assert.True(Wins(player, mirrored));
            // With twisting on, a shape that is neither a turn nor a mirror of the pattern still
            // fails.
            Assert.False(Wins(player, Covered(25, 24, 23, 19)));

            // The jackpot pattern covers square 1 only. Square 21, another corner, wins only once
            // CB_JPTwisted is on.
            Assert.True(Wins(player, Covered(1), "JP"));
            Assert.False(Wins(player, Covered(21), "JP"));
            form.CB_JPTwisted.Checked = true;
            Assert.True(Wins(player, Covered(21), "JP"));
        }
    }
}
