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
            // Cards are numbered from 1, so the loop checks cards 1 through 10.
            for (int card = 1; card <= 10; card++)
            {
                // Square 12 of every card must be blank with a red background before AssertDealt
                // checks the rest of the deal.
                Assert.Equal("", player.Card(card)[12].Text);
                Assert.Equal(Color.Red, player.Card(card)[12].BackColor);
                CardTests.AssertDealt(player, card);
            }
            // Both game lists must start on "*USER*" and offer the same two games.
            foreach (var list in new[] { player.Form.CB_BingoGame, player.Form.CB_JPGame })
            {
                Assert.Equal("*USER*", list.Text);
                Assert.Contains("1 Easy Line", list.Items.Cast<string>());
                Assert.Contains("Mini C", list.Items.Cast<string>());
            }
        }
    }
}
