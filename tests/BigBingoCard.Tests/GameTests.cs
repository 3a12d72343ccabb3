/*
 * Plays games against a chat transcript file: Player.Host and Calls append lines as the host
 * would, and the form reads them and appends its own lines, which the tests read back through
 * ChatText. Register takes the host's name from the latest new-game marker and sends the cards in
 * play. From then on only calls after that marker count, whether read by Get Number, by Auto or
 * after Recover. Sent, Calls and Count build or measure the expected chat text, and Registered is
 * the usual setup: one marker, with cards 1 and 2 in play.
 */
using System.IO;
using System.Linq;
using System.Drawing;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Expected registration text of one card: "Bingo", a non-breaking space, then its 25 squares
    /// as two digits each, with the empty centre sent as 99. A square showing 7 is sent as 07.
    /// </summary>
    static string Sent(Player player, int card) =>
        "Bingo\u00A0" + string.Concat(player.Card(card).Select(s => s.Text == "" ? "99" : s.Text.PadLeft(2, '0')));

    static void PlayTwoCards(Player player)
    {
        // Unchecking cards 3 to 10 leaves only cards 1 and 2 in play, so only squares 1 to 50 are
        // registered.
        for (int card = 3; card <= 10; card++) player.CardBox(card).Checked = false;
    }

    [Fact]
    public void RegisterSendsTheCardsInPlayToTheHost()
    {
        using (var player = new Player())
        {
            // The host's name comes from the speaker of the new-game marker, not from the earlier
            // line by someone else.
            player.Host("Someone: hello", "Host: *** Starting New Game ***");
            PlayTwoCards(player);
            var form = player.Form;
            form.Button_Register.PerformClick();

            Assert.Equal("Host", form.Lable_Hostname.Text);
            // Each card in play is sent on its own line addressed to the host, in card order. Card
            // 3 is out of play and is not sent.
            Assert.Contains("ESP to Host: " + Sent(player, 1) + "\r\nESP to Host: " + Sent(player, 2) + "\r\n", player.ChatText);
            Assert.DoesNotContain(Sent(player, 3), player.ChatText);
            Assert.True(form.Button_AutoOn.Enabled, "auto"); Assert.True(form.Button_GetNumber.Enabled, "get"); Assert.True(form.Button_Bingo.Enabled, "bingo"); Assert.True(form.Button_JackPot.Enabled, "jp");
            // After registering, the card setup controls are locked until Reset.
            Assert.False(form.Button_Register.Enabled || form.Button_SaveCards.Enabled || form.Button_LoadCards.Enabled || form.ButtonEditCards.Enabled || player.CardBox(1).Enabled);
            Assert.True(player.Square(1).Visible, "square 1");
            // Cards out of play are hidden, so square 51 of card 3 is no longer shown.
            Assert.False(player.Square(51).Visible);
            Assert.True(File.Exists(Path.Combine(player.Dir, "BingoRecover.hbu")), "recover");
        }
    }

    [Theory]
    [InlineData("Caller:  *** Starting New Game ***\r\n")]
    [InlineData("Someone: hi\r\nCaller: *** Starting New Game ***")]
    public void RegisterReadsTheHostOfTheMarkerOnTheFirstLineOrOnALastLineWithNoBreak(string chat)
    {
        using (var player = new Player())
        {
            // The first case puts two spaces after the colon and ends with a line break. The
            // second ends the file on the marker with no break after it.
            File.AppendAllText(player.Chat, chat);
            player.Form.Button_Register.PerformClick();
            Assert.Equal("Caller", player.Form.Lable_Hostname.Text);
            Assert.False(player.Form.Button_Register.Enabled);
        }
    }

    [Fact]
    public void RegisterErrors()
    {
        // Without a chat file the program reports that the chat program is not running. With a
        // chat file that holds no new-game marker it reports that no host was found. In both cases
        // Register stays enabled.
        using (var player = new Player(chat: false))
        {
            player.Form.Button_Register.PerformClick();
            Assert.True(player.Form.Button_Register.Enabled);
            File.WriteAllText(player.Chat, "Host: hello everyone\r\n");
            player.Form.Button_Register.PerformClick();
            Assert.True(player.Form.Button_Register.Enabled);
            Assert.Equal(new[] { "VZones is not running", "Error, No Host Found" }, player.Said);
        }
    }

    [Fact]
    public void GetNumbersReadsOnlyTheCallsOfTheGameTheCardsWereSentIn()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            // old is called before the latest marker and must be ignored. called is called twice
            // after registering and must be listed only once.
            int old = int.Parse(player.Square(2).Text), called = int.Parse(player.Square(1).Text);
            player.Host("Host: *** Starting New Game ***", "Host:  B - " + old, "Host: *** Starting New Game ***");
            form.Button_Register.PerformClick();
            player.Host("Host:  B - " + called, "Host:  B - " + called);
            File.AppendAllText(player.Chat, "Host:  O - 75"); // the latest call, with no line break yet
            form.Button_GetNumber.PerformClick();

            // Calls are listed as numbers in the order made. 2 distinct calls leave 75 - 2 = 73 to
            // call.
            Assert.Equal(new object[] { called, 75 }, form.ListBox1.Items.Cast<object>().ToArray());
            Assert.Equal("73", form.Label_Left2Call.Text);
            Assert.Equal("2", form.Label_NumbersCalled.Text);
            // Every square showing the called number turns cyan, whatever card it is on. Square
            // 2's number was called only in the earlier game, so it stays unmarked.
            Assert.All(Enumerable.Range(1, 250).Select(player.Square).Where(s => s.Text == called.ToString()), s => Assert.Equal(Color.Cyan, s.BackColor));
            Assert.Equal(Color.WhiteSmoke, player.Square(2).BackColor);
        }
    }

    static string Calls(Player player, int card, params int[] squares) =>
        string.Join("\r\n", squares.Select(k => "Host:  " + "BINGO"[(k - 1) / 5] + " - " + player.Square(25 * (card - 1) + k).Text)) + "\r\n";

    static void Registered(Player player)
    {
        player.Host("Host: *** Starting New Game ***");
        PlayTwoCards(player);
        player.Form.Button_Register.PerformClick();
    }

    /// <summary>
    /// Counts non-overlapping occurrences by the length removed: "abab" with "ab" gives (4 - 0) / 2
    /// = 2.
    /// </summary>
    static int Count(string text, string part) => (text.Length - text.Replace(part, "").Length) / part.Length;

    [Fact]
    public void AutoReadsTheCallsAsTheHostMakesThemUntilTurnedOff()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            Registered(player);
            form.NumericUpDown1.Value = 10;
            // While Auto is on, Get Number is disabled and each call appended to the chat is read
            // within the 600 ms waits, with NumericUpDown1 at 10.
            form.Button_AutoOn.PerformClick();
            Assert.False(form.Button_GetNumber.Enabled);
            File.AppendAllText(player.Chat, Calls(player, 1, 1));
            player.Wait(600);
            Assert.Equal(1, form.ListBox1.Items.Count);
            File.AppendAllText(player.Chat, Calls(player, 1, 6));
            player.Wait(600);
            Assert.Equal(2, form.ListBox1.Items.Count);

            // A second click turns Auto off and re-enables Get Number. A call appended afterwards
            // is not read.
            form.Button_AutoOn.PerformClick();
            Assert.Equal("Turn Auto On", form.Button_AutoOn.Text);
            Assert.True(form.Button_GetNumber.Enabled);
            File.AppendAllText(player.Chat, Calls(player, 1, 11));
            player.Wait(400);
            Assert.Equal(2, form.ListBox1.Items.Count);
        }
    }

    [Fact]
    public void ACardThatMakesTheGameAnnouncesBingoOnceAndTheJackpotOnce()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            Registered(player);
            form.CB_BingoGame.SelectedItem = "1 Vertical Line";
            form.CB_JPGame.SelectedItem = "1 Horizontal Line";
            Assert.True(form.CB_JPActive.Checked);
            // Squares 1 to 5 of a card make its first column, the vertical line. Four of them
            // announce nothing.
            File.AppendAllText(player.Chat, Calls(player, 1, 1, 2, 3, 4));
            form.Button_GetNumber.PerformClick();
            Assert.DoesNotContain("****", player.ChatText);

            File.AppendAllText(player.Chat, Calls(player, 1, 5));
            form.Button_GetNumber.PerformClick();
            // The fifth call completes the line: square 5 turns red and the bingo line is written
            // exactly once.
            Assert.Equal(Color.Red, player.Square(5).BackColor);
            Assert.Equal(1, Count(player.ChatText, "ESP to Host: **** BINGO ****\r\n"));

            // The other card's line and a row on card 1: no second bingo without Multi Call.
            File.AppendAllText(player.Chat, Calls(player, 2, 1, 2, 3, 4, 5) + Calls(player, 1, 6, 11, 16, 21));
            form.Button_GetNumber.PerformClick();
            Assert.Equal(1, Count(player.ChatText, "**** BINGO ****"));
            // Card 1's squares 1, 6, 11, 16 and 21 form its first row, the jackpot's horizontal
            // line. The jackpot is announced once and CB_JPActive is cleared.
            Assert.Equal(1, Count(player.ChatText, "ESP to Host: **** JACKPOT ****\r\n"));
            Assert.False(form.CB_JPActive.Checked);
        }
    }

    [Fact]
    public void MultiCallLetsEachCardAnnounceOnce()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            Registered(player);
            // With CheckBox1 on, card 2's column announces a second bingo. Card 1's second column
            // adds none, so the total is 2.
            form.CheckBox1.Checked = true;
            form.CB_BingoGame.SelectedItem = "1 Vertical Line";
            File.AppendAllText(player.Chat, Calls(player, 1, 1, 2, 3, 4, 5));
            form.Button_GetNumber.PerformClick();
            File.AppendAllText(player.Chat, Calls(player, 2, 1, 2, 3, 4, 5) + Calls(player, 1, 6, 7, 8, 9, 10));
            form.Button_GetNumber.PerformClick();
            Assert.Equal(2, Count(player.ChatText, "**** BINGO ****"));
        }
    }

    [Fact]
    public void BingoAndJackpotButtonsCallTheHost()
    {
        using (var player = new Player())
        {
            Registered(player);
            player.Form.Button_Bingo.PerformClick();
            player.Form.Button_JackPot.PerformClick();
            // Both buttons write their lines straight to the host and stay enabled.
            Assert.EndsWith("ESP to Host: **** BINGO ****\r\nESP to Host: **** JACKPOT ****\r\n", player.ChatText);
            Assert.True(player.Form.Button_Bingo.Enabled && player.Form.Button_JackPot.Enabled);
        }
    }

    [Fact]
    public void ASquareClickedAfterRegisterMarksItsNumberOnEveryCard()
    {
        using (var player = new Player())
        {
            var square = player.Square(7);
            // Before registering, a click leaves the square unmarked.
            player.Click(square);
            Assert.Equal(Color.WhiteSmoke, square.BackColor);

            Registered(player);
            // After registering only cards 1 and 2 are in play. The squares among 1 to 50 that
            // hold the clicked number are marked by one click and unmarked by the next.
            var same = Enumerable.Range(1, 50).Select(player.Square).Where(s => s.Text == square.Text).ToList();
            player.Click(square);
            Assert.All(same, s => Assert.Equal(Color.Cyan, s.BackColor));
            player.Click(square);
            Assert.All(same, s => Assert.Equal(Color.WhiteSmoke, s.BackColor));

            player.Form.CB_BingoGame.SelectedItem = "1 Horizontal Line";
            // Clicking the first square of each column covers card 1's first row. A horizontal
            // line completed by clicks announces bingo just as one completed by a read call does.
            foreach (var k in new[] { 1, 6, 11, 16, 21 }) player.Click(player.Square(k));
            Assert.Equal(Color.Red, player.Square(21).BackColor);
            Assert.Contains("**** BINGO ****", player.ChatText);
        }
    }

    [Fact]
    public void ChatButtonsSpeakWhileHelperButtonTenIsActive()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            form.ButtonTY.PerformClick();
            // The thank-you button needs a host name, and only Register sets one.
            Assert.Equal(new[] { "Error, No Host Name" }, player.Said);
            Registered(player);
            try
            {
                // With VZDAPI_BUTTONS set to 10, the chat buttons speak as Me in the chat and the
                // thank-you names the host. The variable applies to the whole process, so finally
                // clears it for later tests.
                System.Environment.SetEnvironmentVariable("VZDAPI_BUTTONS", "10");
                form.Button_WTG.PerformClick();
                form.Button_GLALL.PerformClick();
                form.ButtonTY.PerformClick();
                Assert.EndsWith("Me: WTG \u00b4\r\nMe: Good Luck Everyone \u00b4\r\nMe: Thank you for hosting Host\u00b7\r\n", player.ChatText);

                form.NumericUpDown1.Value = 10;
                // While Auto is on, a chat line is not written at once but appears within 500 ms.
                form.Button_AutoOn.PerformClick();
                form.Button_GLALL.PerformClick();
                Assert.DoesNotContain("Everyone \u00b4\r\nMe: Good", player.ChatText);
                player.Wait(500);
                Assert.EndsWith("Me: Good Luck Everyone \u00b4\r\n", player.ChatText);
                form.Button_AutoOn.PerformClick();

                // With the variable cleared, WTG writes nothing and the thank-you goes to the host
                // without the host's name.
                System.Environment.SetEnvironmentVariable("VZDAPI_BUTTONS", null);
                var before = player.ChatText;
                form.Button_WTG.PerformClick();
                form.ButtonTY.PerformClick();
                Assert.Equal(before + "ESP to Host: Thank you for hosting \u00b7\r\n", player.ChatText);
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("VZDAPI_BUTTONS", null);
            }
        }
    }

    [Theory]
    [InlineData("Host: *** Starting New Game ***")]
    [InlineData("Host:  *** Starting New Game ***")]
    public void RecoverBringsBackTheLastRegistrationAfterARestart(string newGame)
    {
        using (var player = new Player())
        {
            // The O call of card 1's square 21 comes before the last marker, so it must not be
            // listed after recovery.
            player.Host(newGame, "Host:  O - " + player.Square(21).Text, newGame);
            PlayTwoCards(player);
            player.Form.Button_Register.PerformClick();
            var cards = Enumerable.Range(1, 250).Select(k => player.Square(k).Text).ToList();
            // Reset, Restart and a full redeal wipe what is on screen. Recover must bring back the
            // host, all 250 numbers, the cards in play and the locked registered state.
            player.Form.Button_Reset.PerformClick();
            player.Restart();
            player.Form.RandomAllCards.PerformClick();
            player.Form.MI_Recover.PerformClick();

            var form = player.Form;
            Assert.Equal("Host", form.Lable_Hostname.Text);
            Assert.Equal(cards, Enumerable.Range(1, 250).Select(k => player.Square(k).Text));
            Assert.True(player.CardBox(2).Checked);
            Assert.False(player.CardBox(3).Checked || player.Square(51).Visible || form.Button_Register.Enabled);
            Assert.True(form.Button_GetNumber.Enabled && form.Button_AutoOn.Enabled);
            File.AppendAllText(player.Chat, Calls(player, 2, 1));
            form.Button_GetNumber.PerformClick();
            // Only the new call of card 2's first square (square 26) is listed, so the recovered
            // registration still counts calls from the same marker.
            Assert.Equal(new object[] { int.Parse(player.Square(26).Text) }, form.ListBox1.Items.Cast<object>().ToArray());
        }
    }

    [Fact]
    public void RecoverWithoutAFileSaysSo()
    {
        using (var player = new Player())
        {
            player.Form.MI_Recover.PerformClick();
            // Recover with no recover file only reports the error and leaves the program
            // unregistered.
            Assert.Equal(new[] { "Error, Can not find Recover File" }, player.Said);
            Assert.True(player.Form.Button_Register.Enabled);
        }
    }

    [Fact]
    public void ResetStartsANewGame()
    {
        using (var player = new Player())
        {
            var form = player.Form;
            Registered(player);
            File.AppendAllText(player.Chat, Calls(player, 1, 1, 2));
            form.Button_GetNumber.PerformClick();
            // Reset clears the called numbers, unlocks the setup, shows card 3 again and removes
            // the marks from the squares.
            form.Button_Reset.PerformClick();
            Assert.Equal(0, form.ListBox1.Items.Count);
            Assert.Equal("75", form.Label_Left2Call.Text);
            Assert.Equal("0", form.Label_NumbersCalled.Text);
            Assert.True(form.Button_Register.Enabled && form.ButtonEditCards.Enabled && player.CardBox(3).Enabled);
            Assert.False(form.Button_GetNumber.Enabled);
            Assert.True(player.Square(51).Visible);
            Assert.Equal(Color.WhiteSmoke, player.Square(1).BackColor);
        }
    }
}
