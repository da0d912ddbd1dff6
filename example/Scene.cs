/*
 * Drives a scene from one-line text commands. Run splits a line into a verb, a target and, for
 * set, a value, then hands it to Add, Click, Wait, Show, Get or Set. Add builds an object that
 * holds the named script plus sound, animation and sprite components. It fills the script's Text,
 * GameObject, Sprite and AudioClip fields with new objects and links its script fields to scripts
 * already in the scene. Click and Wait hand control to PlayerLoop, while Get, Set and Show reach
 * fields by reflection and print to the console.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the Unity editor's and player's part: builds a scene's objects, wires their fields as the
/// Inspector would, delivers clicks, lets time pass and shows what a player would see.
/// </summary>
public static class Scene
{
    static readonly Assembly scripts = typeof(PlayerStat).Assembly;

    /// <summary>Plays one command; false on quit.</summary>
    public static bool Run(string line)
    {
        // Splits into at most three words, so the third keeps its spaces: 'set A.b two words'
        // gives the value 'two words'. A blank line gives no words and is skipped.
        var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        var argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "quit": return false;
            case "add": Add(argument); break;
            case "click": Click(argument); break;
            // Read with the invariant culture, so '0.5' means half a second on any machine; text
            // that is not a number throws out of Run.
            case "wait": Wait(float.Parse(argument, CultureInfo.InvariantCulture)); break;
            case "show": Show(argument); break;
            case "get": Get(argument); break;
            case "set": Set(argument, words.Length > 2 ? words[2] : ""); break;
            default: Console.WriteLine("unknown command: " + words[0]); break;
        }
        return true;
    }

    public static void Add(string name)
    {
        var type = scripts.GetType(name);
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            Console.WriteLine("unknown script: " + name);
            return;
        }
        // The object takes the script's name, so a second 'add PlayerStat' makes another object
        // with the same name, and commands then reach the first one made.
        var added = new GameObject(name);
        var script = added.AddComponent(type);
        added.AddComponent<AudioSource>();
        added.AddComponent<Animator>();
        added.AddComponent<SpriteRenderer>();
        foreach (var field in type.GetFields())
        {
            var t = field.FieldType;
            // GetFields without flags returns public fields only, so private fields are never
            // wired.
            if (t == typeof(Text))
                field.SetValue(script, new GameObject(name + "." + field.Name).AddComponent<Text>());
            else if (t == typeof(GameObject))
            {
                var wired = new GameObject(name + "." + field.Name);
                // Wired GameObjects start inactive and are reported 'inactive' until a script or a
                // 'set' command turns them on.
                wired.SetActive(false);
                field.SetValue(script, wired);
            }
            else if (t == typeof(Sprite))
                field.SetValue(script, new Sprite { name = field.Name });
            else if (t == typeof(AudioClip))
                field.SetValue(script, new AudioClip { name = field.Name });
        }
        // Fields that point at the scene's PlayerStat or MonsterAtk, in whichever order they came.
        foreach (var other in Scripts())
            foreach (var field in other.GetType().GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(MonoBehaviour))))
                field.SetValue(other, field.GetValue(other) ?? Scripts().FirstOrDefault(s => s.GetType() == field.FieldType));
    }

    public static void Click(string name)
    {
        var target = Find(name);
        if (target != null)
            PlayerLoop.Click(target.gameObject);
    }

    public static void Wait(float seconds)
    {
        // Runs sixty frames per second of requested time: 'wait 1' is 60 frames, 'wait 0.02'
        // rounds 1.2 to 1, and a wait of 1/120 s or less runs none.
        for (var frame = 0; frame < Math.Round(seconds * 60); frame++)
            PlayerLoop.Frame(1f / 60);
    }

    public static void Set(string path, string value)
    {
        var (script, field) = Field(path);
        if (field == null) return;
        var t = field.FieldType;
        if (t == typeof(GameObject))
            ((GameObject)field.GetValue(script)).SetActive(bool.Parse(value));
        else if (t == typeof(int) || t == typeof(float) || t == typeof(bool) || t == typeof(string))
            field.SetValue(script, Convert.ChangeType(value, t, CultureInfo.InvariantCulture));
        else
            Console.WriteLine("unknown field: " + path);
    }

    public static void Get(string path)
    {
        var (script, field) = Field(path);
        if (field == null) return;
        var value = field.GetValue(script);
        // Texts print their text, GameObjects their active state, and numbers their invariant
        // form, so 0.7f prints '0.7'; a null value prints an empty line.
        Console.WriteLine(value switch
        {
            Text text => text.text,
            GameObject o => o.activeSelf ? "active" : "inactive",
            IFormattable number => number.ToString(null, CultureInfo.InvariantCulture),
            _ => value,
        });
    }

    public static void Show(string name)
    {
        // Looks through every object, including wired ones such as 'PlayerStat.dietext', while
        // Find and Get only see objects that carry a script.
        var target = PlayerLoop.Objects.FirstOrDefault(o => o.name == name);
        if (target == null)
        {
            Console.WriteLine("unknown object: " + name);
            return;
        }
        var renderer = target.GetComponent<SpriteRenderer>();
        var color = renderer?.color ?? new Color(1, 1, 1, 1);
        // Lists only the bools that are now true, in the Animator's ordinal key order, e.g.
        // 'status,status3'.
        var bools = target.GetComponent<Animator>()?.bools.Where(b => b.Value).Select(b => b.Key).ToList();
        Console.WriteLine((target.activeSelf ? "active" : "inactive")
            + " sprite=" + (renderer?.sprite?.name ?? "none")
            + " alpha=" + color.a.ToString(CultureInfo.InvariantCulture)
            + " anim=" + (bools?.Count > 0 ? string.Join(",", bools) : "none")
            + (target.GetComponent<AudioSource>()?.mute == true ? " muted" : ""));
    }

    static IEnumerable<MonoBehaviour> Scripts() =>
        PlayerLoop.Objects.Select(o => o.GetComponent<MonoBehaviour>()).Where(s => s != null).ToList();

    static MonoBehaviour Find(string name)
    {
        var script = Scripts().FirstOrDefault(s => s.gameObject.name == name);
        if (script == null)
            Console.WriteLine("unknown object: " + name);
        return script;
    }

    static (MonoBehaviour, FieldInfo) Field(string path)
    {
        // Splits at the first dot, so 'PlayerStat.AtkText' is object 'PlayerStat' and field
        // 'AtkText'; an object whose name contains a dot can't be addressed.
        var dot = path.IndexOf('.');
        if (dot < 0)
        {
            Console.WriteLine("unknown field: " + path);
            return (null, null);
        }
        var script = Find(path.Substring(0, dot));
        if (script == null) return (null, null);
        var field = script.GetType().GetField(path.Substring(dot + 1));
        if (field == null)
            Console.WriteLine("unknown field: " + path);
        return (script, field);
    }
}
