/*
 * Unit tests drive the PlayMovie, TV_Cutscene and playogg scripts directly through the engine
 * stubs, with no host loop. Tests set static stub state (Input.keyDown, Console output) and then
 * read the results back from the stubs. The two trigger tests share EnterTrigger and then check
 * what happens after the wait.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static Collider Tagged(string tag) { var other = new Collider(); other.tag = tag; return other; }

    /// <summary>Another tag does nothing; Player shows and plays the movie, then waits three seconds.</summary>
    static IEnumerator EnterTrigger(dynamic script)
    {
        // dynamic lets one helper take either script type. The coroutine comes back paused at its
        // wait.
        MovieTexture movTex = script.movTex = new MovieTexture();
        // The Enemy collider's coroutine ends without yielding, so a non-Player tag does nothing.
        Assert.False(((IEnumerator)script.OnTriggerEnter(Tagged("Enemy"))).MoveNext());
        IEnumerator coroutine = script.OnTriggerEnter(Tagged("Player"));
        Assert.True(coroutine.MoveNext());
        Assert.Same(movTex, ((Component)script).renderer.material.mainTexture);
        Assert.True(movTex.isPlaying);
        Assert.Equal(3, ((WaitForSeconds)coroutine.Current).seconds);
        return coroutine;
    }

    [Fact]
    public void PlayMovieTriggerPlaysThenLoadsNewSceneOnlyForPlayer()
    {
        var coroutine = EnterTrigger(new PlayMovie());
        Assert.Null(Application.loadedLevelName);
        // Nothing actually waits here, so this MoveNext resumes past the three seconds at once.
        Assert.False(coroutine.MoveNext());
        Assert.Equal("NewScene", Application.loadedLevelName);
    }

    [Fact]
    public void TVCutsceneTriggerPlaysThenLogsOnlyForPlayer()
    {
        var log = new StringWriter();
        // Debug.Log writes through Console, so the redirect captures it. The empty log before the
        // wait shows the message comes after.
        Console.SetOut(log);
        var coroutine = EnterTrigger(new TV_Cutscene());
        Assert.Equal("", log.ToString());
        Assert.False(coroutine.MoveNext());
        Assert.Equal("Test", log.ToString().Trim());
    }

    [Fact]
    public void KeyEShowsAndPlaysKeyQPausesOnBothScripts()
    {
        var playMovie = new PlayMovie { movTex = new MovieTexture() };
        var cutscene = new TV_Cutscene { movTex = new MovieTexture() };
        // Each Update reads the static key set just before it.
        Input.keyDown = KeyCode.E;
        playMovie.Update();
        cutscene.Update();
        Assert.Same(playMovie.movTex, playMovie.renderer.material.mainTexture);
        Assert.Same(cutscene.movTex, cutscene.renderer.material.mainTexture);
        Assert.True(playMovie.movTex.isPlaying && cutscene.movTex.isPlaying);
        Input.keyDown = KeyCode.Q;
        playMovie.Update();
        cutscene.Update();
        Assert.False(playMovie.movTex.isPlaying || cutscene.movTex.isPlaying);
    }

    [Fact]
    public void PlayoggStartShowsPlaysAndLoops()
    {
        // The test expects Start to copy the script's loop onto the movie.
        var script = new playogg { movTex = new MovieTexture(), loop = true };
        script.Start();
        Assert.Same(script.movTex, script.renderer.material.mainTexture);
        Assert.True(script.movTex.isPlaying && script.movTex.loop);
    }
}
