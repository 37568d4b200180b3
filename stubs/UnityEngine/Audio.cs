// Stand-in for the Unity engine: sound sources and clips (no sound is made: a source only knows
// whether it plays), colliders and the asset types the scripts name.
namespace UnityEngine
{
	public sealed class AudioClip : Object { }

	public class Texture : Object { }

	public class Material : Object { }

	public sealed class AudioSource : Behaviour
	{
		private bool mPlaying;

		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool playOnAwake { get; set; } = true;
		public bool isPlaying { get { return mPlaying && isActiveAndEnabled; } }

		public void Play() { mPlaying = true; }
		public void Stop() { mPlaying = false; }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
	}
}
