/*
 * Checks user-drawn games and form settings. A pattern is drawn by clicking labels, named through
 * the input dialog that Player fills from the queue, and saved into both game lists. Player also
 * answers confirmation prompts with the queued Yes. Restarts check that the games and settings
 * written at close are read back by a new form.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

public class SettingsTests
{
    static string[] Games(System.Windows.Forms.ComboBox list) => list.Items.Cast<string>().ToArray();

    static void Draw(Player player, params int[] squares)
    {
        foreach (var k in squares) player.Click(player.Pattern(k));
    }

    [Fact]
    public void UserGamesAreSavedUpdatedRefusedAndDeleted()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            // Saving selects the new game in the bingo list, adds it to the jackpot list as well
            // and shows the drawn squares dark gray.
            Draw(player, 1, 7);
            player.Answers.Enqueue("Diagonal");
            form.MI_SaveBingoGame.PerformClick();
            Assert.Equal("Diagonal", form.CB_BingoGame.Text);
            Assert.Contains("Diagonal", Games(form.CB_JPGame));
            Assert.Equal(Color.DarkGray, player.Pattern(7).BackColor);

            Draw(player, 13);
            // Saving under a taken name asks whether to update. The queued Yes accepts, so the
            // stored pattern now includes square 13.
            player.Answers.Enqueue("Diagonal");
            player.Answers.Enqueue("Yes");
            form.MI_SaveBingoGame.PerformClick();
            Assert.Equal("This Game Already exsits, do you wish to Update ?", player.Said.Last());
            // Switching away and back shows the stored pattern: square 13 is drawn and square 2,
            // never drawn, is plain.
            form.CB_BingoGame.SelectedItem = "1 Spot";
            Assert.Equal(Color.Black, player.Pattern(13).BackColor);
            form.CB_BingoGame.SelectedItem = "Diagonal";
            Assert.Equal(Color.DarkGray, player.Pattern(13).BackColor);
            Assert.Equal(Color.WhiteSmoke, player.Pattern(2).BackColor);

            Draw(player, 26);
            form.CB_JPTwisted.Checked = true;
            // A jackpot game keeps its twist setting: selecting Corner again turns CB_JPTwisted
            // back on along with its pattern.
            player.Answers.Enqueue("Corner");
            form.MI_SaveJPGame.PerformClick();
            form.CB_JPGame.SelectedItem = "<NONE>";
            form.CB_JPGame.SelectedItem = "Corner";
            Assert.True(form.CB_JPTwisted.Checked);
            Assert.Equal(Color.DarkGray, player.Pattern(26).BackColor);

            // A built-in name and *USER* are both refused, and the built-in game is not listed
            // twice.
            foreach (var name in new[] { "1 Spot", "*USER*" })
            {
                player.Answers.Enqueue(name);
                form.MI_SaveBingoGame.PerformClick();
                Assert.Equal("Error, Unable to add game with that name", player.Said.Last());
            }
            Assert.Single(Games(form.CB_BingoGame), "1 Spot");

            // Deleting the selected user game after Yes removes it from both lists. A built-in
            // game cannot be deleted.
            player.Answers.Enqueue("Yes");
            form.MI_DeleteBingo.PerformClick();
            Assert.DoesNotContain("Diagonal", Games(form.CB_BingoGame));
            Assert.DoesNotContain("Diagonal", Games(form.CB_JPGame));
            form.CB_JPGame.SelectedItem = "Mini C";
            form.MI_DeleteJP.PerformClick();
            Assert.Equal("Error Can Not Delete This Game", player.Said.Last());
        }
    }

    [Fact]
    public void SettingsAndGamesComeBackAfterARestart()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            Draw(player, 1, 2);
            player.Answers.Enqueue("First");
            form.MI_SaveBingoGame.PerformClick();
            form.CB_BingoGame.SelectedItem = "*USER*";
            Draw(player, 5);
            form.CB_Twisted.Checked = true;
            player.Answers.Enqueue("Last");
            form.MI_SaveBingoGame.PerformClick();
            form.NumericUpDown1.Value = 37;
            form.CheckBox1.Checked = true;
            form.CB_AlwaysOnTop.Checked = true;
            form.Button_ShowHide.PerformClick();
            player.CardBox(4).Checked = false;

            // Each setting, the hidden panel, the cards out of play and the user games in the
            // order saved must come back after the close and reload. Last also keeps its twist
            // flag and pattern.
            player.Restart();
            form = player.Form;
            Assert.Equal(37, form.NumericUpDown1.Value);
            Assert.True(form.CheckBox1.Checked);
            Assert.True(form.CB_AlwaysOnTop.Checked && form.TopMost);
            Assert.Equal("Show", form.Button_ShowHide.Text);
            Assert.Equal(form.GB_size.Left, form.Width);
            Assert.False(player.CardBox(4).Checked);
            Assert.True(player.CardBox(5).Checked);
            Assert.Equal(new[] { "First", "Last" }, Games(form.CB_BingoGame).Skip(Games(form.CB_BingoGame).Length - 2));
            form.CB_BingoGame.SelectedItem = "Last";
            Assert.True(form.CB_Twisted.Checked);
            Assert.Equal(Color.DarkGray, player.Pattern(5).BackColor);
        }
    }

    [Fact]
    public void ClosingIsRefusedWhileAutoIsOn()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            player.Host("Host: *** Starting New Game ***");
            form.Button_Register.PerformClick();
            form.Button_AutoOn.PerformClick();
            // While Auto runs, closing is refused with a message and Close returns false. Once
            // Auto is off, closing writes the cards and the game list.
            Assert.False(player.Close());
            Assert.Equal("Please Turn Off Auto Before Exiting", player.Said.Last());
            form.Button_AutoOn.PerformClick();
            Assert.True(player.Close());
            Assert.True(File.Exists(Path.Combine(player.Dir, "LastCards.bgo")));
            Assert.True(File.Exists(Path.Combine(player.Dir, "BingoGames.HBG")));
        }
    }

    [Fact]
    public void ShowHideAndAlwaysOnTop()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            // Shown, the form reaches the right edge of GB_size. Hidden, it ends at that box's
            // left edge. CB_AlwaysOnTop sets TopMost directly.
            Assert.Equal(form.GB_size.Right, form.Width);
            form.Button_ShowHide.PerformClick();
            Assert.Equal(form.GB_size.Left, form.Width);
            form.Button_ShowHide.PerformClick();
            Assert.Equal(form.GB_size.Right, form.Width);
            form.CB_AlwaysOnTop.Checked = true;
            Assert.True(form.TopMost);
            form.CB_AlwaysOnTop.Checked = false;
            Assert.False(form.TopMost);
        }
    }
}
