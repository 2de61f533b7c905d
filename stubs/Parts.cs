/*
 * Stand-in for Unity 4's components and assets (not Unity itself): GUI textures and texts, GUI
 * buttons, renderers, audio that plays nothing but logs `sound: CLIP`, particle emitters that count,
 * and the physics of a world whose ground is the plane y = 0.
 */
using System;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }
	public class AudioClip : Object { }
	public class Camera : Behaviour { }
	public class Material { public Texture mainTexture; }
	public class Renderer : Component { public Material material = new Material(); }
	public class GUIStyle { public string name; }
	public class Collision { public GameObject gameObject; }
	public class GUIText : Behaviour { public string text; public int fontSize; }
	public class TextMesh : Component { public string text; }

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		/// <summary>The inset placed at the viewport position, grown by the scale times the screen
		/// and centred on the position.</summary>
		public Rect GetScreenRect()
		{
			var p = transform.position;
			var s = transform.localScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width + pixelInset.x - w / 2, p.y * Screen.height + pixelInset.y - h / 2, pixelInset.width + w, pixelInset.height + h);
		}

		public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
	}

	public class GUI
	{
		/// <summary>Drawn inside OnGUI: true in the frame of a press inside the rect, whose y runs
		/// from the top of the screen.</summary>
		public static bool Button(Rect position, string text, GUIStyle style = null)
		{
			Host.Buttons.Add((text != "" || style == null ? text : style.name, position));
			var p = Input.mousePosition;
			return Host.pressed && position.Contains(new Vector2(p.x, Screen.height - p.y));
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		internal bool playing;

		public void Play()
		{
			playing = true;
			Host.Write("sound: " + (clip ? clip.name : "none"));
		}

		public void PlayDelayed(float delay) { Play(); }
		public void PlayOneShot(AudioClip shot) { Host.Write("sound: " + shot.name); }
		public void Stop() { playing = false; }
	}

	public class AudioListener
	{
		public static float volume = 1;
	}

	public class ParticleEmitter : Component
	{
		internal int emitted;
		public void Emit() { emitted++; }
	}

	public class Physics
	{
		/// <summary>Hits the ground, the plane y = 0, from above within the distance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float length = (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			if (origin.y < 0 || direction.y >= 0) return false;
			float along = origin.y / -direction.y;
			if (along * length > distance) return false;
			hitInfo.point = origin + direction * along;
			return true;
		}
	}

	public struct WheelHit { }

	public class WheelCollider : Component
	{
		public Vector3 center;
		public float radius, suspensionDistance, rpm, steerAngle;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit();
			RaycastHit ground;
			return Physics.Raycast(transform.TransformPoint(center), -Vector3.up, out ground, suspensionDistance + radius);
		}
	}
}
