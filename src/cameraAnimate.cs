/*
 * Plays named camera animation clips on this object's Animation component and switches on the
 * fader object after fixed delays. Start sets per-clip playback speeds, plays camera1, then
 * schedules the fader to turn on at 4 seconds and camera1 to stop at 5 seconds. Each playCamera
 * method stops all other clips, starts its own, and schedules AnimationCompleted to activate the
 * fader.
 */
using UnityEngine;

[System.Serializable]
public class cameraAnimate : MonoBehaviour
{

    public GameObject fader;

    // Use this for initialization
    public virtual void Start()
    {

        // Speeds below 1 slow a clip down. For example, 0.35 makes a clip run about 2.9 times its
        // authored length. Clips camera5 to camera8 keep their default speed.
        transform.animation["camera1"].speed = 0.35f;
        transform.animation["camera2"].speed = 0.35f;
        transform.animation["camera3"].speed = 0.35f;
        transform.animation["camera4"].speed = 0.25f;
        transform.animation["camera9"].speed = 0.75f;


        animation.Play("camera1", PlayMode.StopAll);

        // Invoke finds methods by their name string, so renaming turnShaderOn or
        // firstAnimCompleted silently breaks these calls.
        Invoke("turnShaderOn", 4);
        Invoke("firstAnimCompleted", 5);

    }
    public virtual void firstAnimCompleted()
    {
        print("inside");
        animation.Stop("camera1");

    }
    public virtual void turnShaderOn()
    {
        fader.SetActive(true);

    }

    // Update is called once per frame
    public virtual void Update()
    {

    }
    public virtual void playCamera2()
    {
        print("cam2");
        animation.Play("camera2", PlayMode.StopAll);
        // This delay is a fixed number of seconds, not tied to the clip's length or speed.
        // Changing the clip or its speed means changing this value too.
        Invoke("AnimationCompleted", 3.25f);
    }

    public virtual void playCamera3()
    {
        print("cam3");
        animation.Play("camera3", PlayMode.StopAll);
        Invoke("AnimationCompleted", 2.25f);
    }

    public virtual void playCamera4()
    {
        print("cam4");
        animation.Play("camera4", PlayMode.StopAll);
        Invoke("AnimationCompleted", 2.25f);
    }
    public virtual void playCamera5()
    {
        print("cam5");
        animation.Play("camera5", PlayMode.StopAll);
        Invoke("AnimationCompleted", 6.5f);

    }
    public virtual void playCamera6()
    {
        print("cam6");
        animation.Play("camera6", PlayMode.StopAll);
        Invoke("AnimationCompleted", 6.5f);

    }
    public virtual void playCamera7()
    {
        print("cam7");
        animation.Play("camera7", PlayMode.StopAll);
        Invoke("AnimationCompleted", 3.5f);

    }
    public virtual void playCamera8()
    {
        print("cam8");
        animation.Play("camera8", PlayMode.StopAll);
        Invoke("AnimationCompleted", 3.5f);

    }
    public virtual void playCamera9()
    {
        print("cam9");
        animation.Play("camera9", PlayMode.StopAll);
        Invoke("AnimationCompleted", 6.5f);

    }

    public virtual void AnimationCompleted()
    {
        fader.SetActive(true);
    }

}
