using System;
using UnityEngine;

// The start: builds the scene, runs one frame, then runs one frame after each typed command. An
// exception is printed and the loop goes on, as Unity's console would.
GameScene scene = GameScene.Build();
Frames.Run();
Console.WriteLine(GameScene.Help);
string line;
while ((line = Console.ReadLine()) != null)
{
    try
    {
        scene.Command(line);
        Frames.Run();
    }
    catch (Exception e)
    {
        Console.WriteLine(e);
    }
}
