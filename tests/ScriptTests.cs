using System;
using UnityEngine;
using Xunit;

// Input and Application are static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    // One frame's input: words that name a KeyCode are keys pressed, the others buttons held.
    static void Frame(string words)
    {
        Input.Buttons.Clear();
        Input.KeysDown.Clear();
        Application.RequestedLevel = null;
        Application.QuitRequested = false;
        foreach (string word in words.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            // KeyCode holds only L, O and Q, so words such as Up or Left become held buttons.
            if (Enum.TryParse(word, out KeyCode key))
                Input.KeysDown.Add(key);
            else
                Input.Buttons.Add(word);
        }
    }

    /// <summary>
    /// One frame moves 0.02 along each axis with a held direction button, so a diagonal moves 0.02
    /// on both axes and no button leaves the origin.
    /// </summary>
    [Theory]
    [InlineData("Up", 0f, 0.02f)]
    [InlineData("Down", 0f, -0.02f)]
    [InlineData("Left", -0.02f, 0f)]
    [InlineData("Right", 0.02f, 0f)]
    [InlineData("Up Left", -0.02f, 0.02f)]
    [InlineData("Up Right", 0.02f, 0.02f)]
    [InlineData("Down Left", -0.02f, -0.02f)]
    [InlineData("Down Right", 0.02f, -0.02f)]
    [InlineData("", 0f, 0f)]
    public void MovementStepsAlongTheHeldButtons(string buttons, float x, float y)
    {
        var movement = new CharacterMovement();
        Frame(buttons);
        movement.Update();
        Assert.Equal(x, movement.transform.position.x);
        Assert.Equal(y, movement.transform.position.y);
    }

    /// <summary>
    /// The O Q case expects Main and no quit: pressing both asks only for the load.
    /// </summary>
    [Theory]
    [InlineData("O", "Main", false)]
    [InlineData("Q", null, true)]
    [InlineData("O Q", "Main", false)]
    [InlineData("", null, false)]
    public void StartScreenLoadsMainOrQuits(string keys, string level, bool quit)
    {
        Frame(keys);
        new StartScript().OnGUI();
        Assert.Equal(level, Application.RequestedLevel);
        Assert.Equal(quit, Application.QuitRequested);
    }

    /// <summary>
    /// Likewise, L with Q asks only for the load.
    /// </summary>
    [Theory]
    [InlineData("L", "StartScreen", false)]
    [InlineData("Q", null, true)]
    [InlineData("L Q", "StartScreen", false)]
    public void EndScreenLoadsStartScreenOrQuits(string keys, string level, bool quit)
    {
        Frame(keys);
        new EndScript().OnGUI();
        Assert.Equal(level, Application.RequestedLevel);
        Assert.Equal(quit, Application.QuitRequested);
    }
}
