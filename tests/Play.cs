using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean scene and empty PlayerPrefs, and plays commands through the start's wiring.</summary>
public abstract class Play
{
    protected Play()
    {
        PlayerLoop.Clear();
        PlayerPrefs.DeleteAll();
    }

    /// <summary>Plays the commands and returns what they printed.</summary>
    protected static string Run(params string[] commands)
    {
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            foreach (var command in commands)
                Scene.Run(command);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>The value that `get` prints.</summary>
    protected static string Get(string path) => Run("get " + path).Trim();

    protected static float Number(string path) => float.Parse(Get(path), CultureInfo.InvariantCulture);
}
