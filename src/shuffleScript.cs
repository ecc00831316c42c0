/*
 * Runs a case-picking game on one screen. Start hides the game and banker panels behind the title
 * panel and deals 26 of the 27 dollar amounts in ScoreList into RandomCases at random. startGame
 * swaps the title panel for the game panel and calls roundCounter to set the prompt and the round.
 * Each caseN handler, tied to one of 26 buttons, either saves its case or reveals its amount
 * depending on currentRound, then disables its button. currentRound is the shared state:
 * roundCounter and the round-0 branch of every handler write it, and every handler reads it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class shuffleScript : MonoBehaviour
{
    /// <summary>
    /// Amounts are kept as display strings, not numbers, so they go straight into Text labels.
    /// Start removes each one it draws, so after Start this list holds only the one amount that was
    /// not dealt (27 entries, 26 draws).
    /// </summary>
    public List<string> ScoreList = new List<string>
    {
        "$0.01",
        "$1",
        "$5",
        "$10",
        "$15",
        "$25",
        "$50",
        "$75",
        "$100",
        "$200",
        "$300",
        "$400",
        "$500",
        "$750",
        "$1,000",
        "$5,000",
        "$10,000",
        "$25,000",
        "$50,000",
        "$75,000",
        "$100,000",
        "$200,000",
        "$300,000",
        "$400,000",
        "$500,000",
        "$750,000",
        "$1,000,000"
    };
    /// <summary>
    /// Filled by Start in draw order, so entry i is the amount for case i + 1, and it must hold at
    /// least 26 entries before case 26 reveals.
    /// </summary>
    public List<string> RandomCases = new List<string>();
    /// <summary>
    /// Number of draws Start makes from ScoreList. Each draw shrinks that list by one, so this must
    /// stay no larger than its 27 entries.
    /// </summary>
    public int numOfCases = 26;
    public GameObject[] buttons;

    public GameObject titleMenuPanel;
    public GameObject gamePanel;
    public GameObject bankerPanel;
    /// <summary>
    /// Not read by any of these scripts.
    /// </summary>
    public int totalCases = 26;
    /// <summary>
    /// Each handler writes its own number here before reading RandomCases, so after a click it
    /// holds the case last pressed.
    /// </summary>
    public int caseNumber;
    public Text caseText1; //the textobjects that will get replaced by the randomized values from the list
    public Text caseText2;
    public Text caseText3;
    public Text caseText4;
    public Text caseText5;
    public Text caseText6;
    public Text caseText7;
    public Text caseText8;
    public Text caseText9;
    public Text caseText10;
    public Text caseText11;
    public Text caseText12;
    public Text caseText13;
    public Text caseText14;
    public Text caseText15;
    public Text caseText16;
    public Text caseText17;
    public Text caseText18;
    public Text caseText19;
    public Text caseText20;
    public Text caseText21;
    public Text caseText22;
    public Text caseText23;
    public Text caseText24;
    public Text caseText25;
    public Text caseText26;
    /// <summary>
    /// Never looked up by name in this class, so it must be assigned in the inspector before any
    /// case is saved.
    /// </summary>
    public Text savedFirstCaseText;
    public int remainingCases;
    /// <summary>
    /// 0 means the next case clicked is saved; any other value means the next case clicked is
    /// revealed.
    /// </summary>
    public int currentRound;
    /// <summary>
    /// Set once in Start and not read by any of these scripts.
    /// </summary>
    public int canOpen;
    /// <summary>
    /// These must be assigned in the inspector. Each handler turns its own button off at the end of
    /// both branches, so a case cannot be clicked again while it stays disabled.
    /// </summary>
    public Button caseButton1;
    public Button caseButton2;
    public Button caseButton3;
    public Button caseButton4;
    public Button caseButton5;
    public Button caseButton6;
    public Button caseButton7;
    public Button caseButton8;
    public Button caseButton9;
    public Button caseButton10;
    public Button caseButton11;
    public Button caseButton12;
    public Button caseButton13;
    public Button caseButton14;
    public Button caseButton15;
    public Button caseButton16;
    public Button caseButton17;
    public Button caseButton18;
    public Button caseButton19;
    public Button caseButton20;
    public Button caseButton21;
    public Button caseButton22;
    public Button caseButton23;
    public Button caseButton24;
    public Button caseButton25;
    public Button caseButton26;
    /// <summary>
    /// Prompt label written only by roundCounter; it must be assigned in the inspector.
    /// </summary>
    public Text currentRoundText;



    /// <summary>
    /// Private and not serialized, so it starts at 0 each time the scene loads.
    /// </summary>
    private int numberOfPicks;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find sees only active objects, so each panel must be active in the scene when
        // Start runs. Each one is found before it is hidden, and the lookup replaces whatever was
        // assigned in the inspector.
        titleMenuPanel = GameObject.Find("titleMenuPanel");
        titleMenuPanel.SetActive(true);

        gamePanel = GameObject.Find("gamePanel");
        gamePanel.SetActive(false);

        bankerPanel = GameObject.Find("bankerPanel");
        bankerPanel.SetActive(false);

        // Draws without replacement: each pass picks a random index into the shrinking list,
        // copies that amount into RandomCases and removes it, so no amount is dealt twice.
        for (int i = 0; i < numOfCases; i++)
        {
            // Unity's integer Random.Range excludes its upper bound, so index is always a valid
            // position. Example: on the first pass Count is 27 and index falls in 0 to 26; if it
            // is 3, "$10" becomes case 1's amount and Count drops to 26.
            int index = Random.Range(0, ScoreList.Count);

            RandomCases.Add(ScoreList[index]);
            // Remove deletes the first matching string, and every amount appears once, so this is
            // the entry just drawn.
            ScoreList.Remove(ScoreList[index]);

        }



        // Runs after the panels are toggled, and FindGameObjectsWithTag returns only active
        // objects, so tagged objects under the now hidden gamePanel or bankerPanel are not
        // collected.
        buttons = GameObject.FindGameObjectsWithTag("Button");

        currentRound = 0;

        // currentRound was set to 0 on the line above, so only this branch can run here and
        // canOpen ends at 1.
        if (currentRound == 0)
        {
            canOpen = 1;
        }
        if (currentRound == 1)
        {
            canOpen = 6;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Uses the panel references Start stored, so it must run after Start. roundCounter runs last
    /// and overwrites currentRound.
    /// </summary>
    public void startGame()
    {

        titleMenuPanel.SetActive(false);
        gamePanel.SetActive(true);
        // If numberOfPicks is still 0 here, roundCounter leaves currentRound at 1 and the prompt
        // at "Pick 6 Cases".
        roundCounter();
       
    }

    /// <summary>
    /// Each caseN handler follows one pattern. In round 0 it looks up its label, records the saved
    /// case in savedFirstCaseText, marks the label SAVED and moves to round 1. In any other round
    /// it shows the amount drawn for its case, at RandomCases[caseNumber - 1].
    /// </summary>
    public void case1() //Saved first
    {
        caseNumber = 1;
        if (currentRound == 0)
        {
            // Find needs an active object named exactly "caseText1"; the component found replaces
            // the inspector value of the field.
            caseText1 = GameObject.Find("caseText1").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 1";
            // The amount for a saved case is not written to its label in this branch, so it stays
            // hidden.
            caseText1.text = "SAVED";
            // After this, the next click on any case takes the reveal branch.
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {

           
            // caseNumber counts from 1 while RandomCases is indexed from 0, so case N reads index
            // N - 1.
            caseText1.text = RandomCases[caseNumber - 1];

        }



        // Runs in both branches, so the saved case is disabled just like a revealed one.
        caseButton1.interactable = false;
     }

    public void case2()
    {
        caseNumber = 2;
        if (currentRound == 0)
        {
            caseText2 = GameObject.Find("caseText2").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 2";
            caseText2.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            // This branch uses caseText2 as stored. The field is looked up only in the round-0
            // branch, so unless this case was the saved one, it must be set in the inspector.
            caseText2.text = RandomCases[caseNumber - 1];

        }



        caseButton2.interactable = false;

    }

    public void case3()
    {
        caseNumber = 3;
        if (currentRound == 0)
        {
            caseText3 = GameObject.Find("caseText3").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 3";
            caseText3.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            // Example: case 3 reads RandomCases[2], the third amount drawn in Start.
            caseText3.text = RandomCases[caseNumber - 1];

        }



        caseButton3.interactable = false;

    }

    public void case4()
    {
        caseNumber = 4;
        if (currentRound == 0)
        {
            caseText4 = GameObject.Find("caseText4").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 4";
            caseText4.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText4.text = RandomCases[caseNumber - 1];

        }



        caseButton4.interactable = false;

    }

    public void case5()
    {
        caseNumber = 5;
        if (currentRound == 0)
        {
            caseText5 = GameObject.Find("caseText5").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 5";
            caseText5.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText5.text = RandomCases[caseNumber - 1];

        }



        caseButton5.interactable = false;

    }

    public void case6()
    {
        caseNumber = 6;
        if (currentRound == 0)
        {
            caseText6 = GameObject.Find("caseText6").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 6";
            caseText6.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText6.text = RandomCases[caseNumber - 1];

        }



        caseButton6.interactable = false;

    }

    public void case7()
    {
        caseNumber = 7;
        if (currentRound == 0)
        {
            caseText7 = GameObject.Find("caseText7").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 7";
            caseText7.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText7.text = RandomCases[caseNumber - 1];

        }



        caseButton7.interactable = false;

    }

    public void case8()
    {
        caseNumber = 8;
        if (currentRound == 0)
        {
            caseText8 = GameObject.Find("caseText8").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 8";
            caseText8.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText8.text = RandomCases[caseNumber - 1];

        }



        caseButton8.interactable = false;

    }

    public void case9()
    {
        caseNumber = 9;
        if (currentRound == 0)
        {
            caseText9 = GameObject.Find("caseText9").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 9";
            caseText9.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText9.text = RandomCases[caseNumber - 1];

        }



        caseButton9.interactable = false;

    }

    public void case10()
    {
        caseNumber = 10;
        // Exactly one of the two branches runs per click, since the second test is the negation of
        // this one.
        if (currentRound == 0)
        {
            caseText10 = GameObject.Find("caseText10").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 10";
            caseText10.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText10.text = RandomCases[caseNumber - 1];

        }



        caseButton10.interactable = false;

    }

    public void case11()
    {
        caseNumber = 11;
        if (currentRound == 0)
        {
            caseText11 = GameObject.Find("caseText11").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 11";
            caseText11.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText11.text = RandomCases[caseNumber - 1];

        }



        caseButton11.interactable = false;

    }

    public void case12()
    {
        caseNumber = 12;
        if (currentRound == 0)
        {
            caseText12 = GameObject.Find("caseText12").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 12";
            caseText12.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText12.text = RandomCases[caseNumber - 1];

        }



        caseButton12.interactable = false;
     }

    public void case13()
    {
        caseNumber = 13;
        if (currentRound == 0)
        {
            caseText13 = GameObject.Find("caseText13").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 13";
            caseText13.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText13.text = RandomCases[caseNumber - 1];

        }



        caseButton13.interactable = false;

    }

    public void case14()
    {
        caseNumber = 14;
        if (currentRound == 0)
        {
            caseText14 = GameObject.Find("caseText14").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 14";
            caseText14.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText14.text = RandomCases[caseNumber - 1];

        }



        caseButton14.interactable = false;


    }

    public void case15()
    {
        caseNumber = 15;
        if (currentRound == 0)
        {
            caseText15 = GameObject.Find("caseText15").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 15";
            caseText15.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText15.text = RandomCases[caseNumber - 1];

        }



        // Disabling the button leaves the label as it is, so a revealed amount stays on screen.
        caseButton15.interactable = false;


    }

    public void case16()
    {
        caseNumber = 16;
        if (currentRound == 0)
        {
            caseText16 = GameObject.Find("caseText16").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 16";
            caseText16.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText16.text = RandomCases[caseNumber - 1];

        }



        caseButton16.interactable = false;

    }

    public void case17()
    {
        caseNumber = 17;
        if (currentRound == 0)
        {
            caseText17 = GameObject.Find("caseText17").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 17";
            caseText17.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText17.text = RandomCases[caseNumber - 1];

        }



        caseButton17.interactable = false;
        
    }

    public void case18()
    {
        caseNumber = 18;
        if (currentRound == 0)
        {
            caseText18 = GameObject.Find("caseText18").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 18";
            caseText18.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText18.text = RandomCases[caseNumber - 1];

        }



        caseButton18.interactable = false;
        
    }

    public void case19()
    {
        caseNumber = 19;
        if (currentRound == 0)
        {
            caseText19 = GameObject.Find("caseText19").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 19";
            caseText19.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText19.text = RandomCases[caseNumber - 1];

        }



        caseButton19.interactable = false;
        
    }

    public void case20()
    {
        caseNumber = 20;
        if (currentRound == 0)
        {
            // If no active object is named "caseText20", Find returns null and the GetComponent
            // call throws, so the label, the saved text, the round and the button are left
            // unchanged.
            caseText20 = GameObject.Find("caseText20").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 20";
            caseText20.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText20.text = RandomCases[caseNumber - 1];

        }



        caseButton20.interactable = false;
        
    }

    public void case21()
    {
        caseNumber = 21;
        if (currentRound == 0)
        {
            caseText21 = GameObject.Find("caseText21").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 21";
            caseText21.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText21.text = RandomCases[caseNumber - 1];

        }



        caseButton21.interactable = false;
        
    }

    public void case22()
    {
        caseNumber = 22;
        if (currentRound == 0)
        {
            caseText22 = GameObject.Find("caseText22").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 22";
            caseText22.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText22.text = RandomCases[caseNumber - 1];

        }



        caseButton22.interactable = false;
        
    }

    public void case23()
    {
        caseNumber = 23;
        if (currentRound == 0)
        {
            caseText23 = GameObject.Find("caseText23").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 23";
            caseText23.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText23.text = RandomCases[caseNumber - 1];

        }



        caseButton23.interactable = false;
        
    }

    public void case24()
    {
        caseNumber = 24;
        if (currentRound == 0)
        {
            caseText24 = GameObject.Find("caseText24").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 24";
            caseText24.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            // Reads index 23, which exists once Start has dealt all 26 amounts.
            caseText24.text = RandomCases[caseNumber - 1];

        }



        caseButton24.interactable = false;
        
    }

    public void case25()
    {
        caseNumber = 25;
        if (currentRound == 0)
        {
            caseText25 = GameObject.Find("caseText25").GetComponent<UnityEngine.UI.Text>();
            // savedFirstCaseText is overwritten on every round-0 click, so it names whichever case
            // was saved last while currentRound was 0.
            savedFirstCaseText.text = "Case 25";
            caseText25.text = "SAVED";
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            caseText25.text = RandomCases[caseNumber - 1];

        }



        caseButton25.interactable = false;
        
    }

    public void case26()
    {
        caseNumber = 26;
        if (currentRound == 0)
        {
            caseText26 = GameObject.Find("caseText26").GetComponent<UnityEngine.UI.Text>();
            savedFirstCaseText.text = "Case 26";
            caseText26.text = "SAVED";
            // This handler also increments numberOfPicks, which roundCounter reads.
            numberOfPicks++;
            // roundCounter is not called from here, so the prompt text stays as it was until
            // something calls roundCounter again.
            currentRound = 1; //*changes the round after savings case
        }
        else if (currentRound != 0)
        {


            // Case 26 reads RandomCases[25], the last of the 26 amounts dealt.
            caseText26.text = RandomCases[caseNumber - 1];

        }



        caseButton26.interactable = false;
        
    }

    /// <summary>
    /// Derives currentRound and the prompt from numberOfPicks. The tests run in order and each
    /// later match overwrites the earlier one.
    /// </summary>
    public void roundCounter()
    {
     // Reset first, so any count above 6 leaves currentRound at 0 and the prompt text unchanged.
     currentRound = 0;

        // With numberOfPicks 1 this sets "Save a Case" and round 0, but the next block also
        // matches, since 1 <= 6, and replaces both with "Pick 6 Cases" and 1.
        if(numberOfPicks == 1)
        {
            currentRound = 0;
            currentRoundText.text = "Save a Case";

        }




        // Covers counts 0 through 6 inclusive, so for any of those counts the result is "Pick 6
        // Cases" and round 1.
        if( numberOfPicks <= 6)
        {
            currentRoundText.text = "Pick 6 Cases";
            currentRound = 1;
        }

        if (numberOfPicks <= 6)
        {
            currentRoundText.text = "Pick 6 Cases";
            currentRound = 1;
        }
    }
}
