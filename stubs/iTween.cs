/*
 * Replacement for the iTween tween library (not iTween itself), written from its callers: MoveTo,
 * MoveFrom, ScaleTo, ScaleFrom (x, y), FadeTo, FadeFrom (alpha, or a) with time, delay and
 * onComplete sent to onCompleteTarget. A tween is a component on its object. After the delay the
 * value moves from where it is to the target over the time and ends exactly there; the From
 * methods put the object at the given value at once and return it to where it was. Fades act on the
 * GUITexture colours of the object and its children. The curve is linear whatever the easetype.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	string kind;
	Hashtable args;
	float delay, time, elapsed;
	bool running, captured;
	Vector3 from, to;
	GUITexture[] textures;
	float[] fromAlpha, toAlpha;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move", false); }
	public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, args, "move", true); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale", false); }
	public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, args, "scale", true); }
	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, args, "fade", false); }
	public static void FadeFrom(GameObject target, Hashtable args) { Launch(target, args, "fade", true); }

	static void Launch(GameObject target, Hashtable args, string kind, bool backFrom)
	{
		var t = target.AddComponent<iTween>();
		t.kind = kind;
		t.args = args;
		t.delay = Number(args, "delay", 0);
		t.time = Number(args, "time", 1);
		if (!backFrom) return;
		t.Capture();
		t.Swap();
		t.Apply(0);
		t.captured = true;
	}

	static float Number(Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	/// <summary>Where the value is now, and the target that the arguments give.</summary>
	void Capture()
	{
		if (kind == "fade")
		{
			textures = transform.GetComponentsInChildren<GUITexture>();
			fromAlpha = textures.Select(g => g.color.a).ToArray();
			float alpha = Number(args, args.ContainsKey("alpha") ? "alpha" : "a", 0);
			toAlpha = textures.Select(g => alpha).ToArray();
			return;
		}
		from = kind == "move" ? transform.position : transform.localScale;
		to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), from.z);
	}

	void Swap()
	{
		var v = from; from = to; to = v;
		var a = fromAlpha; fromAlpha = toAlpha; toAlpha = a;
	}

	void Apply(float t)
	{
		if (kind == "fade")
		{
			for (int i = 0; i < textures.Length; i++)
			{
				var c = textures[i].color;
				c.a = fromAlpha[i] + (toAlpha[i] - fromAlpha[i]) * t;
				textures[i].color = c;
			}
			return;
		}
		var v = from + (to - from) * t;
		if (kind == "move") transform.position = v;
		else transform.localScale = v;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		if (!running)
		{
			// A tween that starts ends any older one of the same kind still running on its object.
			foreach (var other in gameObject.components.OfType<iTween>().Where(o => o != this && o.kind == kind && o.running).ToList())
				Host.Remove(other);
			if (!captured) Capture();
			running = true;
		}
		float t = time <= 0 ? 1 : Math.Min(1, (elapsed - delay) / time);
		Apply(t);
		if (t < 1) return;
		Host.Remove(this);
		var message = args["onComplete"] as string;
		if (message != null) ((args["onCompleteTarget"] as GameObject) ?? gameObject).SendMessage(message);
	}
}
