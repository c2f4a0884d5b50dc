/*
 * Checks the scripts against the stub engine: each test sets the shared static Time.deltaTime
 * itself before calling Update, then reads results from the stub's material dictionaries,
 * Animation states, GameObject flag or Transform. Start runs only where a test needs its setup.
 */
using UnityEngine;
using Xunit;

// One class, as Time.deltaTime is static.
public class ScriptTests
{
    /// <summary>
    /// Throws KeyNotFoundException if no offset has been set yet.
    /// </summary>
    static Vector2 Shown(Animation2D sprite) => sprite.renderer.material.textureOffsets["_MainTex"];

    [Fact]
    public void SpriteStartsOnTheFirstCellAndMovesOnOnceFpsSecondsHavePassed()
    {
        var sprite = new Animation2D();
        sprite.Start();
        Assert.Equal(new Vector2(0, 0.75f), Shown(sprite));
        Assert.Equal(new Vector2(0.25f, 0.25f), sprite.renderer.material.textureScales["_MainTex"]);
        // At 0.3 per call, a total of 0.6 keeps the first cell and 0.9 moves one cell, 0.25
        // across.
        Time.deltaTime = 0.3f;
        sprite.Update();
        sprite.Update();
        Assert.Equal(new Vector2(0, 0.75f), Shown(sprite));
        sprite.Update();
        Assert.Equal(new Vector2(0.25f, 0.75f), Shown(sprite));
    }

    [Fact]
    public void SpriteLoopsBackToItsFirstCellOrElseStopsOnItsLast()
    {
        var looping = new Animation2D();
        var once = new Animation2D { bLoop = false };
        // At 0.6 per call, four calls reach x 0.75, the last column, and the fifth call wraps or
        // ends.
        Time.deltaTime = 0.6f;
        for (var i = 0; i < 4; i++)
        {
            Assert.True(once.bPlay);
            looping.Update();
            once.Update();
        }
        Assert.Equal(new Vector2(0.75f, 0.75f), Shown(looping));
        Assert.Equal(new Vector2(0.75f, 0.75f), Shown(once));
        Assert.True(once.gameObject.active);
        looping.Update();
        once.Update();
        Assert.Equal(new Vector2(0, 0.75f), Shown(looping));
        Assert.False(once.bPlay);
        Assert.False(once.gameObject.active);
        Assert.Equal(0, once.uFrameID);
    }

    [Fact]
    public void PlayerStartsStandByLoopingAtSpeedFour()
    {
        var player = new PlayerTest();
        player.Start();
        var standBy = player.animation["StandBy"];
        Assert.True(standBy.playing);
        Assert.Equal(WrapMode.Loop, standBy.wrapMode);
        Assert.Equal(4, standBy.speed);
    }

    [Fact]
    public void MoverStepsZByAFixedAmountWhateverTheFrameTime()
    {
        var mover = new Test();
        // z starts at 0, so one call at 0.6 gives a step of only 0.006.
        Time.deltaTime = 0.6f;
        mover.Update();
        Assert.Equal(-0.006f, mover.transform.position.z);
    }
}
