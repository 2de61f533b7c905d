/*
 * The start: plays the host's part for the scripts in src/ on the engine stand-in. It loads a scene
 * (MenuNew unless one is named), then reads commands from standard input, one a line, until quit
 * or the end of input: tap NAME, click X Y, press NAME, release, wait SECONDS, show [NAME],
 * load SCENE, send NAME MESSAGE [ARG], collide NAME OTHER, move NAME X Y Z.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Register();
		Run("load " + (args.Length > 0 ? args[0] : "MenuNew"));
		string line;
		while ((line = Console.ReadLine()) != null && Run(line)) { }
	}

	/// <summary>Carries out one command; false for quit.</summary>
	public static bool Run(string line)
	{
		try
		{
			return Command(line);
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
		{
			Console.WriteLine("cannot read: " + line);
			return true;
		}
	}

	static bool Command(string line)
	{
		var words = line.Trim().Split(' ');
		var rest = line.Trim().Substring(words[0].Length).Trim();
		switch (words[0])
		{
			case "": return true;
			case "quit": return false;
			case "tap":
			case "press":
				var at = PointOf(rest);
				if (at == null) break;
				Host.Press(at.Value);
				Host.Frame();
				if (words[0] == "tap") Run("release");
				return true;
			case "click":
				Host.Press(new Vector2(Number(words[1]), Number(words[2])));
				Host.Frame();
				Run("release");
				return true;
			case "release":
				Host.Release();
				Host.Frame();
				return true;
			case "wait":
				for (int i = (int)Math.Round(Number(rest) / Host.FrameTime); i > 0; i--) Host.Frame();
				return true;
			case "show":
				if (rest == "") ShowScreen();
				else Show(Named(rest));
				return true;
			case "load":
				Host.Load(rest);
				Host.Frame();
				return true;
			case "send":
				Named(words[1])?.SendMessage(words[2], words.Length > 3 ? words[3] : null);
				return true;
			case "collide":
				var other = Named(words[2]);
				if (other != null) Named(words[1])?.SendMessage("OnCollisionEnter", new Collision { gameObject = other });
				return true;
			case "move":
				var moved = Named(words[1]);
				if (moved != null) moved.transform.position = new Vector3(Number(words[2]), Number(words[3]), Number(words[4]));
				return true;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				return true;
		}
		return true;
	}

	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>An object by name, an active one first; says so where there is none.</summary>
	static GameObject Named(string name)
	{
		var found = GameObject.Find(name) ?? Host.Objects.FirstOrDefault(o => o.name == name);
		if (found == null) Console.WriteLine("no object " + name);
		return found;
	}

	/// <summary>The centre of an active GUITexture by that name, or of a GUI button drawn with
	/// that text or style name, in pixels from the bottom left.</summary>
	static Vector2? PointOf(string name)
	{
		var o = GameObject.Find(name);
		if (o != null && o.guiTexture)
		{
			var r = o.guiTexture.GetScreenRect();
			return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		}
		foreach (var button in Host.Buttons.Where(b => b.label == name))
			return new Vector2(button.rect.x + button.rect.width / 2, Screen.height - button.rect.y - button.rect.height / 2);
		Console.WriteLine("nothing on screen called " + name);
		return null;
	}

	static void ShowScreen()
	{
		foreach (var o in Host.Objects.Where(o => o.activeInHierarchy))
		{
			if (o.guiTexture && o.guiTexture.enabled)
				Console.WriteLine(o.name + " " + o.guiTexture.GetScreenRect() + " " + Value(o.guiTexture.texture) + " alpha " + Value(o.guiTexture.color.a));
			if (o.GetComponent<GUIText>()) Console.WriteLine(o.name + " \"" + o.GetComponent<GUIText>().text + "\"");
			if (o.GetComponent<TextMesh>()) Console.WriteLine(o.name + " \"" + o.GetComponent<TextMesh>().text + "\"");
		}
		foreach (var button in Host.Buttons) Console.WriteLine("button " + button.label + " " + button.rect);
		Console.WriteLine("volume " + Value(AudioListener.volume));
	}

	/// <summary>An object's place, then what each of its components holds.</summary>
	static void Show(GameObject o)
	{
		if (o == null) return;
		Console.WriteLine(o.name + (o.activeInHierarchy ? " active" : " inactive") + " position " + o.transform.position
			+ " rotation " + Angles(o.transform.rotation) + " scale " + o.transform.localScale);
		foreach (var c in Host.ComponentsOf(o).Where(c => !(c is Transform)))
		{
			var fields = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
				.Where(f => !f.Name.Contains("<") && !f.FieldType.IsArray)
				.Select(f => f.Name + " " + Value(f.GetValue(f.IsStatic ? null : c)));
			var extra = c is Behaviour ? new[] { "enabled " + ((Behaviour)c).enabled } : new string[0];
			if (c is GUITexture) extra = extra.Concat(new[] { "screen " + ((GUITexture)c).GetScreenRect() }).ToArray();
			Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", extra.Concat(fields)));
		}
	}

	static string Value(object v)
	{
		if (v == null) return "none";
		if (v is float) return ((float)v).ToString("0.##", CultureInfo.InvariantCulture);
		if (v is Color) return "alpha " + Value(((Color)v).a);
		if (v is Component) return ((Component)v).gameObject.name;
		if (v is UnityEngine.Object) return ((UnityEngine.Object)v).name;
		if (v is GUIStyle) return ((GUIStyle)v).name;
		return v.ToString();
	}

	/// <summary>Euler angles in degrees, 0 to 360, for the z, x, y order that Quaternion.Euler turns.</summary>
	static Vector3 Angles(Quaternion q)
	{
		double x = Math.Asin(Math.Max(-1, Math.Min(1, 2 * (q.w * q.x - q.y * q.z))));
		double y = Math.Atan2(2 * (q.w * q.y + q.x * q.z), 1 - 2 * (q.x * q.x + q.y * q.y));
		double z = Math.Atan2(2 * (q.w * q.z + q.x * q.y), 1 - 2 * (q.x * q.x + q.z * q.z));
		Func<double, float> deg = r => (float)((r * 180 / Math.PI + 360) % 360);
		return new Vector3(deg(x), deg(y), deg(z));
	}
}
