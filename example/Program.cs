// The example plays the engine's part: it puts the scene "Board" in the build's scene list, loads it,
// then reads standard input a line at a time. A button's object name clicks that button;
// `scene NAME` asks changeSceneScript to load NAME. After each line it prints what shows.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Board.AddToBuild();
SceneManager.LoadScene("Board");
Board.Print();
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.StartsWith("scene "))
    {
        GameObject.Find("sceneChanger").GetComponent<changeSceneScript>().changeScenes(line.Substring(6));
    }
    else if (!Board.Click(line))
    {
        Console.WriteLine($"{line}: no such button shows, or it is disabled");
    }
    Board.Print();
}

public static class Board
{
    public static void AddToBuild()
    {
        SceneManager.scenesInBuild["Board"] = LayOut;
    }

    // Lays out the board's objects, fills shuffleScript's inspector fields as the editor would,
    // wires the buttons' OnClick, then calls each script's Start as the engine does.
    public static void LayOut()
    {
        new GameObject("titleMenuPanel");
        new GameObject("gamePanel");
        new GameObject("bankerPanel");
        shuffleScript board = new GameObject("board").AddComponent<shuffleScript>();
        changeSceneScript sceneChanger = new GameObject("sceneChanger").AddComponent<changeSceneScript>();
        board.savedFirstCaseText = AddText("savedFirstCaseText", "");
        board.currentRoundText = AddText("currentRoundText", "");
        AddButton("startButton", "Untagged", board.startGame);
        for (int n = 1; n <= 26; n++)
        {
            Action handler = typeof(shuffleScript).GetMethod("case" + n).CreateDelegate<Action>(board);
            typeof(shuffleScript).GetField("caseButton" + n).SetValue(board, AddButton("caseButton" + n, "Button", handler));
            typeof(shuffleScript).GetField("caseText" + n).SetValue(board, AddText("caseText" + n, n.ToString()));
        }
        foreach (MonoBehaviour script in new MonoBehaviour[] { board, sceneChanger })
        {
            script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }
    }

    // Clicks the button of that name if it shows and is interactable; tells whether it did.
    public static bool Click(string name)
    {
        Button button = GameObject.Find(name)?.GetComponent<Button>();
        if (button == null || !button.interactable)
        {
            return false;
        }
        button.onClick();
        return true;
    }

    public static bool Shows(string name)
    {
        return GameObject.Find(name) != null;
    }

    public static string Label(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    public static void Print()
    {
        string[] panels = { "titleMenuPanel", "gamePanel", "bankerPanel" };
        Console.WriteLine($"shows: {string.Join(" ", panels.Where(Shows))} | round: {Label("currentRoundText")} | saved: {Label("savedFirstCaseText")}");
        Console.WriteLine("cases: " + string.Join(" ", Enumerable.Range(1, 26).Select(n => $"{n}:{Label("caseText" + n)}")));
    }

    private static Text AddText(string name, string text)
    {
        Text label = new GameObject(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    private static Button AddButton(string name, string tag, Action onClick)
    {
        Button button = new GameObject(name) { tag = tag }.AddComponent<Button>();
        button.onClick = onClick;
        return button;
    }
}
