// Plays the engine's part for the scripts in src/: Start once, then Update each frame with Time.deltaTime set.
using System;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        var sprite = new Animation2D();
        var player = new PlayerTest();
        var mover = new Test();
        sprite.Start();
        player.Start();
        mover.Start();
        for (var frame = 1; frame <= 6; frame++)
        {
            Time.deltaTime = 0.2f;
            sprite.Update();
            player.Update();
            mover.Update();
            var offset = sprite.renderer.material.textureOffsets["_MainTex"];
            Console.WriteLine($"frame {frame}: offset ({offset.x}, {offset.y}), z {mover.transform.position.z}");
        }
        var standBy = player.animation["StandBy"];
        Console.WriteLine($"StandBy playing {standBy.playing}, {standBy.wrapMode}, speed {standBy.speed}");
    }
}
