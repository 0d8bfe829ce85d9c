// Stand-in for Unity's small engine types that the game's scripts call: Vector3, Color32, Sprite,
// SpriteRenderer, AudioClip, AudioSource, Animator, Time, Random and WaitForSeconds. Nothing is
// drawn or played: they hold what the scripts set, for host/ to show. Unity can't run here.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString() => "(" + r + "," + g + "," + b + "," + a + ")";
    }

    /// <summary>A blank placeholder picture: only its name tells sprites apart.</summary>
    public class Sprite
    {
        public string name;

        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color32 color = new Color32(255, 255, 255, 255);
    }

    public class AudioClip
    {
        public string name;

        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    /// <summary>Plays nothing: there is no sound device here.</summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume = 1f;

        public void Play()
        {
        }

        public void PlayOneShot(AudioClip oneShot, float volumeScale)
        {
        }
    }

    public class Animator : Behaviour
    {
        public float speed = 1f;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>From min up to max, max left out.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float Seconds;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }
}
