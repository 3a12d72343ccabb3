using System.Linq;
using System.Drawing;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartsWithTenDealtCardsAndBothGameLists()
    {
        using (var player = new Player())
        {
            for (int card = 1; card <= 10; card++)
            {
                var squares = player.Card(card);
                Assert.Equal("", squares[12].Text);
                Assert.Equal(Color.Red, squares[12].BackColor);
                var numbers = squares.Where((s, k) => k != 12).Select(s => int.Parse(s.Text)).ToList();
                Assert.Equal(24, numbers.Distinct().Count());
                for (int k = 0; k < 25; k++)
                    if (k != 12)
                        Assert.InRange(int.Parse(squares[k].Text), k / 5 * 15 + 1, k / 5 * 15 + 15);
            }
            foreach (var list in new[] { player.Form.CB_BingoGame, player.Form.CB_JPGame })
            {
                Assert.Equal("*USER*", list.Text);
                Assert.Contains("1 Easy Line", list.Items.Cast<string>());
                Assert.Contains("Mini C", list.Items.Cast<string>());
            }
        }
    }
}
