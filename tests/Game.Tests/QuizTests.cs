/*
 * Takes the personality quiz through MainButtonManager calls and checks its cost, page flow,
 * result and stored character type. Open builds a menu and sets the fields m, b and quiz that
 * every helper uses, so it must run first. Begin pays and shows the questions, and Answer marks
 * one answer and turns the page. Take chains them and reads back which result text is shown.
 */
using UnityEngine;
using Xunit;

// Personality quiz: 30 gems to start, five pages of marked answers, the result and its character type.
public class QuizTests
{
    MainMenuManager m;
    MainButtonManager b;
    Transform quiz;

    void Open(int gems)
    {
        m = Scene.Menu();
        b = MainButtonManager.Instance;
        m.Jewelry = gems;
        quiz = m.transform.parent.GetChild(5);
    }

    GameObject Questions => quiz.GetChild(1).gameObject;
    /// <summary>
    /// Child 0 holds the question text and children 1 to 5 the five answers, so answer k sits at
    /// child k + 1.
    /// </summary>
    Transform Labels => quiz.GetChild(1).GetChild(2);

    void Begin()
    {
        b.Character_Button(quiz.gameObject);
        b.Char_Test_Start(quiz.GetChild(0).gameObject, Questions);
    }

    void Answer(int k)
    {
        b.List_Sellect_Button(Labels.gameObject, Labels.GetChild(k + 1).gameObject);
        b.Char_next_list(Questions);
    }

    /// <summary>Takes the quiz with the given answer on each page and ends it; returns the result shown.</summary>
    int Take(params int[] answers)
    {
        Begin();
        foreach (int k in answers) Answer(k);
        // The result is found by matching the shown text in result_text; -1 means no result text
        // matched.
        int result = System.Array.IndexOf(m.result_text, quiz.GetChild(2).GetChild(0).GetComponent<UILabel>().text);
        b.Char_Test_End(quiz.gameObject);
        return result;
    }

    [Fact]
    public void FivePagesGiveAResultThatBecomesTheCharacterType()
    {
        Open(40);
        b.Character_Button(quiz.gameObject);
        Assert.True(quiz.gameObject.activeSelf);
        Assert.Equal("40", quiz.GetChild(0).GetChild(1).GetChild(4).GetChild(0).GetComponent<UILabel>().text);
        b.Char_Test_Start(quiz.GetChild(0).gameObject, Questions);
        // Starting costs 30 gems: 40 leaves 10.
        Assert.Equal(10, m.Jewelry);
        Assert.True(Questions.activeSelf);
        Assert.Equal(m.text01_list[0], Labels.GetChild(0).GetComponent<UILabel>().text);
        for (int page = 0; page < 5; page++)
        {
            // Each page has five answers in text02_list, so answer 1 of page p is entry p * 5 + 1,
            // from 1 on page 0 to 21 on page 4.
            Assert.Equal(m.text02_list[page * 5 + 1], Labels.GetChild(2).GetComponent<UILabel>().text);
            Answer(1);
        }
        Assert.False(Questions.activeSelf);
        Assert.True(quiz.GetChild(2).gameObject.activeSelf);
        Assert.Equal(m.result_bg[1], quiz.GetChild(2).GetComponent<UI2DSprite>().sprite2D);
        Assert.Equal(m.result_text[1], quiz.GetChild(2).GetChild(0).GetComponent<UILabel>().text);

        b.Char_Test_End(quiz.gameObject);
        Assert.False(quiz.gameObject.activeSelf);
        // Result 1 maps to character 4, as in the type table of the last test.
        Assert.Equal(4, b.char_num);
        Assert.Equal(4, JsonUtility.FromJson<LIGDataClass>(ADHDataManager.instance.LoadJsonFromLocal()).char_num);
        Assert.Contains("\"char_num\":4", GameServer.GameServerApi.LoadBackup(ServerManager.instance.deviceID).Replace(" ", ""));
        // Reset first so the check proves BabyRoomInit restores the type from char_num.
        PlayerStateManager.playerCharacterType = -1;
        b.BabyRoomInit();
        Assert.Equal(4, PlayerStateManager.playerCharacterType);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void StartNeedsThirtyGemsAndNextNeedsAMarkedAnswer()
    {
        // One gem short of 30: the intro stays and nothing is spent.
        Open(29);
        Begin();
        Assert.True(quiz.GetChild(0).gameObject.activeSelf);
        Assert.False(Questions.activeSelf);
        Assert.Equal(29, m.Jewelry);

        m.Jewelry = 30;
        Begin();
        Assert.Equal(0, m.Jewelry);
        b.Char_next_list(Questions);                       // nothing marked: the page stays
        Assert.Equal(1, m.page_count);
        Assert.Equal(m.text01_list[0], Labels.GetChild(0).GetComponent<UILabel>().text);
        b.List_Sellect_Button(Labels.gameObject, Labels.GetChild(2).gameObject);
        Answer(3);                                         // the last marked answer counts
        // After one page the totals equal the comma-separated score row of the last marked answer.
        Assert.Equal(System.Array.ConvertAll(m.char_list_score[3].Split(','), int.Parse), m.char_list_endScore);
        Assert.Equal(m.text01_list[1], Labels.GetChild(0).GetComponent<UILabel>().text);
        for (int i = 1; i < 6; i++) Assert.Equal(Color.white, Labels.GetChild(i).GetComponent<UILabel>().color);
        Assert.Empty(EngineHost.errors);
    }

    [Fact]
    public void ResultIsTheHighestTotalMappedToTheCharacterType()
    {
        // Fourteen quizzes at 30 gems each: five in the loop, one tie-break case and eight seeded
        // runs.
        Open(14 * 30);
        int[] type = { 3, 4, 2, 1, 0 };
        for (int k = 0; k < 5; k++)
        {
            Assert.Equal(k, Take(k, k, k, k, k));
            Assert.Equal(type[k], b.char_num);
        }
        // Totals belong to the last quiz only; each quiz starts its sum afresh.
        Assert.Equal(new[] { 1, 1, 1, 1, 10 }, m.char_list_endScore);
        // Score 4 at 3 or more wins over a higher total; a true tie is settled by a coin flip per tied index.
        Assert.Equal(4, Take(0, 0, 0, 0, 4));
        Assert.Equal(new[] { 8, 1, 1, 1, 3 }, m.char_list_endScore);
        var seen = new System.Collections.Generic.HashSet<int>();
        for (int seed = 0; seed < 8; seed++)
        {
            Random.InitState(seed);
            // Answers 0, 0, 1, 1, 2 tie the first two totals at 5, and eight seeds show each tied
            // result winning at least once.
            seen.Add(Take(0, 0, 1, 1, 2));
        }
        Assert.Equal(new[] { 5, 5, 3, 0, 1 }, m.char_list_endScore);
        Assert.Equal(new[] { 0, 1 }, System.Linq.Enumerable.OrderBy(seen, x => x));
        Assert.Empty(EngineHost.errors);
    }
}
