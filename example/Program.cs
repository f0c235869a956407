// The host's part: the scene and its frames. Arguments: X Z [SHOT...]
using UnityEngine;

public class Scene
{
    public cameraAnimate cameras;
    public GameObject fader = new();
    public Transform level;

    public Scene(float x, float z)
    {
        var camera = new GameObject();
        var animation = camera.AddComponent<Animation>();
        // Registers clips camera1 to camera9, each with speed 1.
        for (int clip = 1; clip <= 9; clip++) animation.AddClip("camera" + clip);
        // A new GameObject starts active, so the fader is switched off here.
        fader.SetActive(false);
        cameras = camera.AddComponent<cameraAnimate>();
        cameras.fader = fader;
        var follow = new GameObject().AddComponent<followLevelCamera>();
        level = follow.transform;
        // The level camera starts at (0, 10, 0), and its target lies at (x, 0, z).
        level.position = new Vector3 { y = 10 };
        follow.target = new GameObject().transform;
        follow.target.position = new Vector3 { x = x, z = z };
    }

    /// <summary>
    /// Space-separated names of the clips reported as playing, in clip order, or an empty string if
    /// none is playing.
    /// </summary>
    public string Playing() => string.Join(" ", Enumerable.Range(1, 9).Select(clip => "camera" + clip).Where(cameras.animation.IsPlaying));

    public void Shot(string number)
    {
        fader.SetActive(false);
        // Calls the public parameterless method playCamera plus the number. If no such method
        // exists, GetMethod gives null and Invoke throws.
        cameras.GetType().GetMethod("playCamera" + number).Invoke(cameras, null);
    }

    public static void Run(float seconds)
    {
        // Runs 50 frames per second, looping while frame < seconds * 50, so 6 s gives 300 frames
        // and a non-whole product rounds up.
        for (int frame = 0; frame < seconds * 50; frame++) PlayerLoop.RunFrame(0.02f);
    }

    public static void Main(string[] args)
    {
        var scene = new Scene(float.Parse(args[0]), float.Parse(args[1]));
        // The opening, then each shot.
        for (int run = 1; run < args.Length; run++)
        {
            // The first pass plays only the opening, and every later argument is a shot number.
            if (run > 1) scene.Shot(args[run]);
            Run(run > 1 ? 7 : 6);
            Vector3 at = scene.level.position;
            // Time.time is static and keeps counting across passes, so it prints the total time
            // elapsed.
            Console.WriteLine($"{Time.time:0.#} s [{scene.Playing()}] fader {scene.fader.activeSelf} level camera {at.x:0.#} {at.y:0.#} {at.z:0.#}");
        }
    }
}
