/*
 * Each test loads the "Board" scene through the stub engine, then drives it only by clicking
 * buttons by name and reading which panels show and what the labels say. The test checks these
 * results against the shuffleScript's RandomCases and ScoreList. A scene load replaces every
 * object, so each test starts from a fresh draw.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's objects are static, so every test stays in this one class and runs in turn.
public class BoardTests
{
    private readonly shuffleScript board;

    /// <summary>
    /// xUnit builds a new instance for each test, so this load runs before every test and replaces
    /// whatever the previous test left.
    /// </summary>
    public BoardTests()
    {
        Board.AddToBuild();
        SceneManager.LoadScene("Board");
        board = GameObject.Find("board").GetComponent<shuffleScript>();
    }

    [Fact]
    public void LaunchShowsOnlyTheTitleAndDraws26DistinctAmounts()
    {
        Assert.True(Board.Shows("titleMenuPanel"));
        Assert.False(Board.Shows("gamePanel"));
        Assert.False(Board.Shows("bankerPanel"));
        // The test relies on a fresh shuffleScript that has not run Start holding every amount.
        // Because the lists are sorted before comparing, the 26 drawn amounts plus the one left
        // over must use each amount exactly once.
        string[] all = new shuffleScript().ScoreList.ToArray();
        Assert.Equal(26, board.RandomCases.Distinct().Count());
        Assert.Single(board.ScoreList);
        Assert.Equal(all.OrderBy(a => a), board.RandomCases.Concat(board.ScoreList).OrderBy(a => a));
    }

    [Fact]
    public void StartButtonShowsTheBoardAndFirstRound()
    {
        Assert.True(Board.Click("startButton"));
        Assert.False(Board.Shows("titleMenuPanel"));
        Assert.True(Board.Shows("gamePanel"));
        Assert.Equal("Pick 6 Cases", Board.Label("currentRoundText"));
    }

    [Fact]
    public void ChangeSceneLoadsAFreshBoardAndRefusesUnlistedNames()
    {
        changeSceneScript sceneChanger = GameObject.Find("sceneChanger").GetComponent<changeSceneScript>();
        Board.Click("startButton");
        // "Nowhere" is not in the build's scene list, so nothing should change: the game panel
        // still shows and the same board object remains.
        sceneChanger.changeScenes("Nowhere");
        Assert.True(Board.Shows("gamePanel"));
        Assert.Same(board, GameObject.Find("board").GetComponent<shuffleScript>());

        sceneChanger.changeScenes("Board");
        shuffleScript fresh = GameObject.Find("board").GetComponent<shuffleScript>();
        Assert.NotSame(board, fresh);
        Assert.True(Board.Shows("titleMenuPanel"));
        Assert.False(Board.Shows("gamePanel"));
        Assert.NotEqual(board.RandomCases, fresh.RandomCases);
    }

    [Fact]
    public void OpeningEachCaseShowsItsOwnAmountAndDisablesIt()
    {
        Board.Click("startButton");
        for (int n = 1; n <= 26; n++)
        {
            Assert.True(Board.Click("caseButton" + n));
            Assert.Equal(board.RandomCases[n - 1], Board.Label("caseText" + n));
            // A second click must fail, because Click refuses a button that is no longer
            // interactable.
            Assert.False(Board.Click("caseButton" + n));
        }
    }

    [Theory]
    [InlineData(11)]
    [InlineData(24)]
    [InlineData(26)]
    public void SavingACaseMarksOnlyItAndMovesTheRoundOn(int saved)
    {
        Assert.True(Board.Click("caseButton" + saved));
        Assert.Equal("Case " + saved, Board.Label("savedFirstCaseText"));
        for (int n = 1; n <= 26; n++)
        {
            Assert.Equal(n == saved ? "SAVED" : n.ToString(), Board.Label("caseText" + n));
        }
        Assert.False(Board.Click("caseButton" + saved));

        // The next case wraps around, so 11 goes to 12 and 26 goes to 1.
        int next = saved == 26 ? 1 : saved + 1;
        Board.Click("caseButton" + next);
        Assert.Equal(board.RandomCases[next - 1], Board.Label("caseText" + next));
        Assert.Equal("Case " + saved, Board.Label("savedFirstCaseText"));
    }
}
