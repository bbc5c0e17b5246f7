using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using MuScreenManager;
using TestGame;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs the program's own Game one frame at a time and presses keys through
// MonoGame's keyboard state.
public class GameTests : IDisposable
{
    private TestGame.Game game = new TestGame.Game();
    private ScreenManager manager;

    public GameTests()
    {
        game.IsFixedTimeStep = false;
        game.RunOneFrame();
        manager = (ScreenManager)game.Components[0];
    }

    public void Dispose()
    {
        game.Dispose();
        // MonoGame closes OpenAL with the game but keeps its state as initialized, which would
        // leave the next game of this process without sound.
        typeof(SoundEffect).GetField("_systemState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
    }

    private Screen Top => manager.screens[manager.screens.Count - 1];

    private T Field<T>(string name)
    {
        return (T)Top.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Top);
    }

    private void Hold(int frames, params Keys[] keys)
    {
        typeof(Keyboard).GetMethod("SetKeys", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new List<Keys>(keys) });
        for (int i = 0; i < frames; i++)
            game.RunOneFrame();
    }

    // Each key goes down for one frame and up for the next.
    private void Press(params Keys[] keys)
    {
        foreach (Keys key in keys)
        {
            Hold(1, key);
            Hold(1);
        }
    }

    [Fact]
    public void StartsWithTheMenuOverTheBackground()
    {
        Hold(2);
        Assert.Equal(new Vector2(800, 480), manager.ScreenDimensions);
        Assert.IsType<BackgroundScreen>(manager.screens[0]);
        Assert.IsType<TestMenuScreen>(Top);
    }

    [Fact]
    public void DownAndUpMoveTheHighlightThatEnterSelects()
    {
        // The Enter that selects "Close!" is not seen again by the confirmation it opens.
        Press(Keys.Down, Keys.Enter);
        Assert.IsType<ConfirmMessageScreen>(Top);
        Press(Keys.Escape);
        Assert.IsType<TestMenuScreen>(Top);
        Press(Keys.Up, Keys.Enter);
        Assert.IsType<TestGameScreen>(Top);
        Assert.Equal(2, manager.screens.Count);
    }

    [Fact]
    public void PlayerLandsOnTheGroundMovesAndJumpsOnlyFromIt()
    {
        Press(Keys.Enter);
        Hold(100);
        Player player = Field<Player>("player");
        int y = player.Rect.Y;
        Hold(5);
        Assert.Equal(y, player.Rect.Y);
        Assert.True(player.Rect.Intersects(Field<CollisionObject>("ground").Rect));
        Hold(3, Keys.Left);
        Assert.Equal(-5, player.Rect.X);
        // Held Up gives one jump, which rises about 170 pixels.
        int highest = y;
        for (int i = 0; i < 60; i++)
        {
            Hold(1, Keys.Up);
            highest = Math.Min(highest, player.Rect.Y);
        }
        Assert.InRange(highest, y - 200, y - 150);
    }

    [Fact]
    public void MPlaysPausesAndResumesTheMusic()
    {
        Press(Keys.Enter);
        Music music = Field<Music>("music");
        Press(Keys.M);
        Assert.True(music.IsPlaying && !music.IsPaused);
        Press(Keys.M);
        Assert.True(music.IsPaused);
        Press(Keys.M);
        Assert.True(music.IsPlaying && !music.IsPaused);
    }

    [Fact]
    public void MusicPlayedToItsEndStartsAnew()
    {
        Press(Keys.Enter, Keys.M);
        Music music = Field<Music>("music");
        for (int i = 0; i < 250 && music.IsPlaying; i++)
        {
            Thread.Sleep(20);
            Hold(1);
        }
        Assert.False(music.IsPlaying);
        Press(Keys.M);
        Assert.True(music.IsPlaying);
    }

    [Fact]
    public void EscapePausesTheLevelUntilAnswered()
    {
        Press(Keys.Enter);
        Player player = Field<Player>("player");
        // Escape held down opens one confirmation, which does not take it as its answer.
        Hold(2, Keys.Escape);
        Rectangle paused = player.Rect;
        Hold(5, Keys.Left);
        Assert.Equal(paused, player.Rect);
        Press(Keys.Escape);
        Assert.IsType<TestGameScreen>(Top);
        Press(Keys.Escape, Keys.Enter);
        Assert.IsType<TestMenuScreen>(Top);
        Assert.Equal(2, manager.screens.Count);
    }

    [Fact]
    public void ConfirmingCloseExitsTheGame()
    {
        bool exiting = false;
        game.Exiting += (sender, e) => exiting = true;
        Press(Keys.Down, Keys.Enter, Keys.Enter);
        Assert.True(exiting);
    }

    [Fact]
    public void TheGameReadsTheMouseEachFrame()
    {
        Mouse.SetPosition(123, 45);
        Hold(1);
        Assert.Equal(new Vector2(123, 45), TestGame.Input.MousePosition);
    }
}
