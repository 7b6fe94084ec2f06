// Example host: builds both image targets' scene, wakes the scripts, then runs a frame for each "x y" mouse line.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        // Physics.colliders is static, so it is cleared first; otherwise colliders left over from
        // an earlier call to Main, such as another test, would still take part in raycasts.
        Physics.colliders.Clear();
        List<GameObject> scene = new List<GameObject>();
        GameObject Add(string name)
        {
            GameObject added = new GameObject(name);
            scene.Add(added);
            return added;
        }
        // Registers a collider centred at (x, y), so a mouse line within 0.5 of that point on both
        // axes hits this button while it is active.
        GameObject Button(string name, float x, float y)
        {
            GameObject button = Add(name);
            Physics.colliders.Add(new Collider { gameObject = button, center = new Vector3 { x = x, y = y } });
            return button;
        }

        ImageTrack1 track1 = new ImageTrack1 { page1 = Add("page1"), page1_2 = Add("page1_2"), next1 = Button("next1", 1, 0), prev1 = Button("prev1", -1, 0) };
        ImageTrack2 track2 = new ImageTrack2 { page2 = Add("page2"), page2_2 = Add("page2_2"), next_cube1 = Button("next_cube1", 1, 1), next_cube1_2 = Button("next_cube1_2", 2, 1), prev_cube1 = Button("prev_cube1", -1, 1), prev_cube1_2 = Button("prev_cube1_2", -2, 1) };
        // Awake runs on both scripts before any Update.
        track1.SendMessage("Awake");
        track2.SendMessage("Awake");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] xy = line.Split(' ');
            // Each line needs two space-separated numbers; for example, "1 0" places the pointer
            // on next1 at (1, 0).
            Input.mousePosition = new Vector3 { x = float.Parse(xy[0]), y = float.Parse(xy[1]) };
            track1.SendMessage("Update");
            track2.SendMessage("Update");
            // Prints the active objects in creation order, showing the state after both scripts
            // have handled the line.
            Console.WriteLine(string.Join(" ", scene.Where(o => o.activeSelf).Select(o => o.name)));
        }
    }
}
