// The start: reads scene commands, one a line, from standard input and plays them.
using System;
using UnityEngine;

Console.OutputEncoding = System.Text.Encoding.UTF8;
string line;
while ((line = Console.ReadLine()) != null && Scene.Run(line))
{
}
PlayerPrefs.Save();
