using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's objects are static, so every test stays in this one class and runs in turn.
public class BoardTests
{
    private readonly shuffleScript board;

    public BoardTests()
    {
        Board.AddToBuild();
        SceneManager.LoadScene("Board");
        board = GameObject.Find("board").GetComponent<shuffleScript>();
    }

    private static bool Shows(string name)
    {
        return GameObject.Find(name) != null;
    }

    [Fact]
    public void LaunchShowsOnlyTheTitleAndDraws26DistinctAmounts()
    {
        Assert.True(Shows("titleMenuPanel"));
        Assert.False(Shows("gamePanel"));
        Assert.False(Shows("bankerPanel"));
        string[] all = new shuffleScript().ScoreList.ToArray();
        Assert.Equal(26, board.RandomCases.Distinct().Count());
        Assert.Single(board.ScoreList);
        Assert.Equal(all.OrderBy(a => a), board.RandomCases.Concat(board.ScoreList).OrderBy(a => a));
    }

    [Fact]
    public void StartButtonShowsTheBoardAndFirstRound()
    {
        Assert.True(Board.Click("startButton"));
        Assert.False(Shows("titleMenuPanel"));
        Assert.True(Shows("gamePanel"));
        Assert.Equal("Pick 6 Cases", Board.Label("currentRoundText"));
    }

    [Fact]
    public void ChangeSceneLoadsAFreshBoardAndRefusesUnlistedNames()
    {
        changeSceneScript sceneChanger = GameObject.Find("sceneChanger").GetComponent<changeSceneScript>();
        Board.Click("startButton");
        sceneChanger.changeScenes("Nowhere");
        Assert.True(Shows("gamePanel"));
        Assert.Same(board, GameObject.Find("board").GetComponent<shuffleScript>());

        sceneChanger.changeScenes("Board");
        shuffleScript fresh = GameObject.Find("board").GetComponent<shuffleScript>();
        Assert.NotSame(board, fresh);
        Assert.True(Shows("titleMenuPanel"));
        Assert.False(Shows("gamePanel"));
        Assert.NotEqual(board.RandomCases, fresh.RandomCases);
    }
}
